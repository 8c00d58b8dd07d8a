/*
 * Code behind MainForm controls for two jobs: receipt lookups and fixes on the sales tables
 * EXPENSE and COMING, and the incoming-invoice tab built on INVOICE_IN and INVOICE_PRODUKT_IN.
 * Each handler opens its own SQLite connection from connectionString, and most show a fixed
 * message box when a SQLiteException is caught. The invoice flow shares state between its
 * handlers. In listViewInvoiceIn, subitem 1 holds the invoice ID and subitem 2 holds "Проведен"
 * for a posted invoice; only unposted invoices can be deleted or opened for editing.
 * InvoiceIn.Text holds the ID of the open invoice, which posting reads. SelectedInvoiceProduktIn
 * rebuilds ListTabPage and ListGridView so that entry i of each belongs to the same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.Common;
namespace ShoeStore
{
    public partial class MainForm : Form
    {
        #region ПРОВЕРКА ЧЕКА
        /// <summary>
        /// When the receipt number field is validated, this looks up the sale for the current
        /// object (KodObjects) whose DATE lies between DateTimeSQLiteStart and DateTimeSQLiteFinish
        /// of exchangedate and whose CASHMEMO matches. It copies article, name, code, size, cost,
        /// discount and total into the exchange fields. e.Cancel is never set, so focus always
        /// moves on, found or not.
        /// </summary>
        private void exchangecheck_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString);
                m_dbConnection.Open();
                SQLiteCommand m_command = m_dbConnection.CreateCommand();
                m_command.CommandText = "select * from EXPENSE Where DATE >= @DATES AND DATE <= @DATEPO AND CASHMEMO=@CASHMEMO AND ID_OBJECTS=@ID_OBJECTS;";
                m_command.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(exchangedate.Value));
                m_command.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(exchangedate.Value));
                m_command.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                m_command.Parameters.AddWithValue("CASHMEMO", exchangecheck.Text); // пустой или нечисловой номер не найдёт продажи
                IDataReader m_reader = m_command.ExecuteReader();
                // Only the first matching row is read; any further items with the same receipt
                // number are ignored.
                if (m_reader.Read())
                {
                    exchangeart.Text = Convert.ToString(m_reader["ARTICUL"]);
                    exchangename.Text = Convert.ToString(m_reader["NAME"]);
                    exchangekod.Text = Convert.ToString(m_reader["CODE"]);
                    exchangesize.Text = Convert.ToString(m_reader["SIZE"]);
                    exchangecost.Text = Convert.ToString(m_reader["COST"]);
                    exchangesale.Text = Convert.ToString(m_reader["SALE"]);
                    exchangeallcost.Text = Convert.ToString(m_reader["COSTSALE"]);
                }
                else
                {
                    // With no match every field is cleared except the discount, which is set to
                    // "0" so that field still holds a number.
                    exchangeart.Clear(); exchangename.Clear(); exchangekod.Clear(); exchangesize.Clear(); exchangecost.Clear(); exchangesale.Text = "0"; exchangeallcost.Clear();
                }
                m_reader.Close();
                m_dbConnection.Close();
            }
            catch (SQLiteException) 
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }
        #endregion
        #region ПРОВЕРКА ЧЕКА МАССОВОЙ
        /// <summary>
        /// Does the same receipt lookup for the bulk form, filling the Mag fields. It does nothing
        /// when Magchek is empty or TypeMag reads "Продажа", so the fields keep their previous
        /// values in those cases.
        /// </summary>
        private void Magchek_Validating(object sender, CancelEventArgs e)
        {
            if (Magchek.Text != "")
                if (TypeMag.Text != "Продажа")
                {
                    try
                    {
                        SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString);
                        m_dbConnection.Open();
                        SQLiteCommand m_command = m_dbConnection.CreateCommand();
                        m_command.CommandText = "select * from EXPENSE Where DATE >= @DATES AND DATE <= @DATEPO AND CASHMEMO=@CASHMEMO AND ID_OBJECTS=@ID_OBJECTS;";
                        m_command.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(Magdate.Value));
                        m_command.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(Magdate.Value));
                        // The object ID is taken by position: BoxObjectsMag.SelectedIndex indexes
                        // ObjectsIDList directly, so an object must be selected in the box.
                        m_command.Parameters.AddWithValue("ID_OBJECTS", ObjectsIDList[BoxObjectsMag.SelectedIndex]);
                        m_command.Parameters.AddWithValue("CASHMEMO", Magchek.Text); // нечисловой номер не найдёт продажи
                        IDataReader m_reader = m_command.ExecuteReader();
                        if (m_reader.Read())
                        {
                            Magart.Text = Convert.ToString(m_reader["ARTICUL"]);
                            Magname.Text = Convert.ToString(m_reader["NAME"]);
                            Magkod.Text = Convert.ToString(m_reader["CODE"]);
                            Magsize.Text = Convert.ToString(m_reader["SIZE"]);
                            Magcost.Text = Convert.ToString(m_reader["COST"]);
                            Magsale.Text = Convert.ToString(m_reader["SALE"]);
                            Magallcost.Text = Convert.ToString(m_reader["COSTSALE"]);
                        }
                        else
                        {
                            Magart.Clear(); Magname.Clear(); Magkod.Clear(); Magsize.Clear(); Magcost.Clear(); Magsale.Text = "0"; Magallcost.Clear();
                        }
                        m_reader.Close();
                        m_dbConnection.Close();
                    }
                    catch (SQLiteException) 
                    {
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                }
        }

        #endregion
        #region ОБНУЛЕНИЕ СУММ ДЛЯ СПРАВКИ
        /// <summary>
        /// After a Yes answer, sets COST, SALE and COSTSALE to 0 in both EXPENSE and COMING for
        /// rows dated from the start of Sdate3 to the finish of Podate3. The rows themselves and
        /// their counts stay. If Sdate3 is later than Podate3, no row matches and "Выполненно" is
        /// still shown.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Очистить суммы?",
             "Внимание",
             MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                try
                {
                    SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString);
                    m_dbConnection.Open();
                    SQLiteCommand m_com = m_dbConnection.CreateCommand();
                    // Both UPDATE statements run from one command text and share the @DATES and
                    // @DATEPO parameters.
                    m_com.CommandText = "UPDATE EXPENSE  SET COST=0 , SALE = 0, COSTSALE = 0 WHERE DATE >= @DATES AND DATE <= @DATEPO; " +
                        "UPDATE COMING  SET COST=0 , SALE = 0, COSTSALE = 0 WHERE DATE >= @DATES AND DATE <= @DATEPO; ";
                    m_com.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(Sdate3.Value));
                    m_com.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(Podate3.Value));
                    m_com.ExecuteNonQuery();
                    m_dbConnection.Close();
                    MessageBox.Show("Выполненно");
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
        }

        #endregion
        #region ПОИСК

        /// <summary>
        /// Replaces the text of richTextBox1 with the strings "1" to "5".
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            List<string> sizesorts = new List<string>();
            sizesorts.Add("1");
            sizesorts.Add("2");
            sizesorts.Add("3");
            sizesorts.Add("4");
            sizesorts.Add("5");

            // The join puts Environment.NewLine between items and none after the last, giving five
            // lines.
            richTextBox1.Text = string.Join(Environment.NewLine, sizesorts.ToArray());
        }

        #endregion
      
        #region ПОСТУПЛЕНИЯ

        private void contextMenuInvoiceProdukt_Opening(object sender, CancelEventArgs e)
        {

        }


        #region ИЗМЕНИТЬ НАКЛАДНУЮ

        /// <summary>
        /// Opens AddInvoiceForm as a modal dialog in edit mode, with its date and time set to now
        /// and the invoice name copied from BoxInvoiceName. Nothing on this form is reloaded after
        /// the dialog closes.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            AddInvoiceForm ofrm = new AddInvoiceForm();
            ofrm.Text = "Изменение накладной";
            ofrm.dateInvoice.Value = DateTime.Now;
            ofrm.timeInvoice.Value = DateTime.Now;
            ofrm.BoxInvoiceName.Text = BoxInvoiceName.Text;
            ofrm.Edit = true;
            ofrm.ShowDialog(this);
        }

        #endregion
        #region ЧИСТКА ПОСТУПЛЕНИЙ И РАСХОДОВ
        /// <summary>
        /// Deletes five COMING rows and five EXPENSE rows with fixed IDs from the current database,
        /// with no confirmation. IDs that are not present delete nothing, and "Выполненно" is shown
        /// either way.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString);
            try
            {
                m_dbConnection.Open();
                SQLiteCommand m_com = m_dbConnection.CreateCommand();
                m_com.CommandText = "delete from COMING where ID in ('44883|4|4','44884|4|4','44885|4|4','44630|4|4','44631|4|4');"+
"delete from EXPENSE where ID in ('35271|4|4','35272|4|4','35774|4|4','35775|4|4','35776|4|4');";
                m_com.ExecuteNonQuery();
                m_dbConnection.Close();
                MessageBox.Show("Выполненно");
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        #endregion
        #region ЧИСТКА ПОСТУПЛЕНИЙ И РАСХОДОВ В ВЫБРАННОЙ БАЗЕ
        /// <summary>
        /// Runs the same fixed-ID deletion against a database file the user picks. Cancelling the
        /// dialog leaves path empty, so nothing runs.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            string path = "";
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "sqlite files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "shoestore.sqlite3";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                path = openFileDialog1.FileName;
            }

            if (path != "")
            {
                try
                {
                    // openFileDialog1.FileName equals path here, since path is only set from it
                    // when the dialog returns OK.
                    SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + openFileDialog1.FileName + ";Version=3;");
                    m_dbConnection.Open();
                    SQLiteCommand m_command = m_dbConnection.CreateCommand();
                    m_command.CommandText = "delete from COMING where ID in ('44883|4|4','44884|4|4','44885|4|4','44630|4|4','44631|4|4');" +
"delete from EXPENSE where ID in ('35271|4|4','35272|4|4','35774|4|4','35775|4|4','35776|4|4');";
                    m_command.ExecuteNonQuery();
                    m_dbConnection.Close();
                    MessageBox.Show("Выполненно");
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
        }

        #endregion
        #region ПЕРЕХОД НА ВКЛАДКУ ПОСТУПЛЕНИЯ ИЗ СТАРТОВОГО МЕНЮ

        /// <summary>
        /// Switches to the incoming-invoice tab with both date pickers set to now. Both pickers
        /// share the handler dateInvoiceInS_ValueChanged.
        /// </summary>
        private void D20_Click(object sender, EventArgs e)
        {
            this.Text = "Поступления";
            // Detaching before attaching keeps exactly one subscription per picker even if they
            // were already attached. Setting the start date while detached avoids a reload with a
            // stale end date.
            dateInvoiceInS.ValueChanged -= new EventHandler(dateInvoiceInS_ValueChanged);
            dateInvoiceInPo.ValueChanged -= new EventHandler(dateInvoiceInS_ValueChanged);
            dateInvoiceInS.Value = System.DateTime.Now;
            dateInvoiceInS.ValueChanged += new System.EventHandler(dateInvoiceInS_ValueChanged);
            dateInvoiceInPo.ValueChanged += new System.EventHandler(dateInvoiceInS_ValueChanged);
            // This assignment happens with the handler attached, so it triggers the single list
            // reload, provided the value actually changes.
            dateInvoiceInPo.Value = System.DateTime.Now;
            tabControle.SelectedTab = PageInvoiceIn;
        }

        #endregion
        #region ДЕЙСТВИЕ ПРИ ИЗМЕНЕНИИ ДАТЫ

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads listViewInvoiceIn with INVOICE_IN rows that belong to KodObjects or are already
        /// posted (SAVE_INVOICE above 0, any object). The date range runs from the start of
        /// dateInvoiceInS to the finish of dateInvoiceInPo, ordered by ID. Each row becomes date,
        /// ID and posted mark. This is public, and posting calls it to refresh the list.
        /// </summary>
        public void dateInvoiceInS_ValueChanged(object sender, EventArgs e)
        {
            // The list is cleared before querying, so after a database error it stays empty.
            listViewInvoiceIn.Items.Clear();
            SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString);
            try
            {
                m_dbConnection.Open();
                SQLiteCommand m_command = m_dbConnection.CreateCommand();
                m_command.CommandText = "SELECT * FROM INVOICE_IN WHERE (ID_OBJECTS=@ID_OBJECTS OR SAVE_INVOICE>0) AND DATE >= @DATES AND DATE <= @DATEPO ORDER by ID ASC;";
                m_command.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(dateInvoiceInS.Value));
                m_command.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(dateInvoiceInPo.Value));
                m_command.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                IDataReader m_reader = m_command.ExecuteReader();
                while (m_reader.Read())
                {
                    // The date is shown as e.g. "05.03.2021 14:07:09", day first, 24-hour time.
                    ListViewItem item = listViewInvoiceIn.Items.Add(Convert.ToDateTime(m_reader["DATE"]).ToString("dd.MM.yyyy HH:mm:ss"));
                    item.SubItems.Add(Convert.ToString(m_reader["ID"]));
                    // Any SAVE_INVOICE above 0 shows as "Проведен". Other handlers compare this
                    // subitem with "" to decide whether an invoice may still be edited.
                    item.SubItems.Add(Convert.ToInt32(m_reader["SAVE_INVOICE"]) > 0 ? "Проведен" : "");
                }
                m_reader.Close();
                m_dbConnection.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            // Width -2 auto-sizes each list column. This runs even after a database error.
            for (int i = 0; i < listViewInvoiceIn.Columns.Count; i++)
                listViewInvoiceIn.Columns[i].Width = -2;
        }

        #endregion
        #region ДОБАВИТЬ НАКЛАДНУЮ

        /// <summary>
        /// Opens AddInvoiceInForm as a modal dialog to create an invoice, with date and time set to
        /// now. The list is not reloaded here.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            AddInvoiceInForm ofrm = new AddInvoiceInForm();
            ofrm.Text = "Создание накладной";
            ofrm.dateInvoice.Value = DateTime.Now;
            ofrm.timeInvoice.Value = DateTime.Now;
            ofrm.ShowDialog(this);
        }

        #endregion
        #region УДАЛИТЬ НАКЛАДНУЮ

        /// <summary>
        /// Deletes the selected invoice after confirmation, only when it is unposted (subitem 2
        /// empty). Posted invoices are silently skipped.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
                if (listViewInvoiceIn.SelectedItems.Count > 0)
                {
                    if (listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[2].Text == "") 
                    {
                        // The index is kept before removal so a neighbouring row can be selected
                        // afterwards.
                        int row = listViewInvoiceIn.SelectedIndices[0];
                        DialogResult result = MessageBox.Show("Удалить накладную " + listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[1].Text + "?",
                         "Внимание",
                         MessageBoxButtons.YesNo);

                        if (result == DialogResult.Yes)
                        {
                            SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString);
                            try
                            {
                                m_dbConnection.Open();
                                SQLiteCommand m_com = m_dbConnection.CreateCommand();
                                // Both DELETEs, the header and its product rows, run inside one
                                // explicit transaction in a single command.
                                m_com.CommandText = "BEGIN TRANSACTION; " +
                                    " DELETE FROM INVOICE_IN WHERE ID = @ID; " +
                                    " DELETE FROM INVOICE_PRODUKT_IN WHERE ID_INVOICE = @ID; " +
                                    " COMMIT;";
                                m_com.Parameters.AddWithValue("ID", listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[1].Text);
                                m_com.ExecuteNonQuery();
                                // The list item is removed only after ExecuteNonQuery returns. On
                                // a SQLiteException the item stays in the list.
                                listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].Remove();
                                if (listViewInvoiceIn.Items.Count > 0)
                                {
                                    listViewInvoiceIn.Focus();
                                    // The row before the removed one is selected, or the new first
                                    // row when the first was removed. Example: removing index 3 of
                                    // 5 selects index 2; removing index 0 selects the row that
                                    // moved to index 0.
                                    if (row == 0)
                                        listViewInvoiceIn.Items[row].Selected = true;
                                    else
                                        listViewInvoiceIn.Items[row - 1].Selected = true;
                                }
                                m_dbConnection.Close();
                            }
                            catch (SQLiteException)
                            {
                                MessageBox.Show("Ошибка подключения к базе данных");
                            }
                        }

                    }
                }
        }

        #endregion
        #region ОТКРЫТИЕ НАКЛАДНОЙ

        /// <summary>
        /// For an unposted invoice, puts its ID into InvoiceIn.Text (posting reads it there), loads
        /// its grids with existing rows and switches to the product tab. A posted invoice is passed
        /// on to toolStripButton11_Click with the same sender and arguments.
        /// </summary>
        private void listViewInvoiceIn_DoubleClick(object sender, EventArgs e)
        {
            if (listViewInvoiceIn.SelectedItems.Count > 0)
            {
                if (listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[2].Text == "") 
                {
                    this.Text = "Поступление - Редактирование Накладной № " + listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[1].Text;
                    InvoiceIn.Text = listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[1].Text;
                    SelectedInvoiceProduktIn(listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[1].Text, false);
                    tabControle.SelectedTab = PageInvoiceProduktIn;
                }
                else
                {
                    toolStripButton11_Click(sender, e);
                }
            }
        }

        #region ЗАПОЛНЕНИЕ ТАБЛИЦ НАКЛАДНОЙ
        /// <summary>
        /// Rebuilds the invoice editor in two steps. First it reads every object's name and ID from
        /// OBJECTS. Then it creates one tab and grid per object listed in the invoice's
        /// OBJECTS_LIST. When NewInvoice is false, it fills the grids from INVOICE_PRODUKT_IN. If
        /// InvID matches no invoice, the tab control is left empty.
        /// </summary>
        public void SelectedInvoiceProduktIn(string InvID, Boolean NewInvoice)
        {
            // These two lists run in parallel: the name at index k belongs to the ID at index k,
            // which IndexOf relies on below.
            List<string> ObjectsRow = new List<string>();
            List<int> ObjectsRowID = new List<int>();
            try
            {
                SQLiteConnection m_dbConnection;
                m_dbConnection = new SQLiteConnection(connectionString);
                m_dbConnection.Open();
                SQLiteCommand m_command = m_dbConnection.CreateCommand();
                m_command.CommandText = "SELECT ID,NAME FROM OBJECTS ORDER by ID;";
                IDataReader m_reader = m_command.ExecuteReader();
                while (m_reader.Read())
                {
                    ObjectsRow.Add(Convert.ToString(m_reader["NAME"]));
                    ObjectsRowID.Add(Convert.ToInt32(m_reader["ID"]));
                }
                m_reader.Close();
                m_dbConnection.Close();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            try
            {
                // The shared lists are emptied and reused, or created on the first call. Stale
                // pages and grids are dropped before rebuilding.
                if (ListTabPage != null)
                    ListTabPage.Clear();
                else
                    ListTabPage = new List<TabPage>();
                tabControlIn.TabPages.Clear();
                if (ListGridView != null)
                    ListGridView.Clear();
                else
                    ListGridView = new List<DataGridView>();
                SQLiteConnection m_dbConnection;
                m_dbConnection = new SQLiteConnection(connectionString);
                m_dbConnection.Open();
                SQLiteCommand m_command = m_dbConnection.CreateCommand();
                m_command.CommandText = "SELECT * FROM INVOICE_IN WHERE ID=@ID";
                m_command.Parameters.AddWithValue("ID", InvID);
                IDataReader m_reader = m_command.ExecuteReader();
                if (m_reader.Read())
                {
                    // OBJECTS_LIST is a ';'-separated list of object IDs; e.g. "1;3" gives two
                    // tabs in that order. Each entry must be a number present in OBJECTS,
                    // otherwise the conversion or the name lookup throws.
                    string[] objectIds = Convert.ToString(m_reader["OBJECTS_LIST"]).Split(';');
                    for (int i = 0; i < objectIds.Length; i++)
                    {
                        TabPage TP = new TabPage();
                        // The page Name is the key by which the grid below finds its page in
                        // TabPages.
                        TP.Name = ObjectsRow[ObjectsRowID.IndexOf(Convert.ToInt32(objectIds[i]))];
                        // The Tag keeps the object ID as text, so the page can be mapped back to
                        // its object.
                        TP.Tag = objectIds[i];
                        tabControlIn.Controls.Add(TP);
                        TP.Text = ObjectsRow[ObjectsRowID.IndexOf(Convert.ToInt32(objectIds[i]))];
                        ListTabPage.Add(TP);
                        DataGridView dataGridView1 = new DataGridView();
                        dataGridView1.Parent = tabControlIn.TabPages[TP.Name];
                        dataGridView1.Dock = DockStyle.Fill;
                        // No blank new-row line is shown, so RowCount equals the number of data
                        // rows, which the row-filling code relies on.
                        dataGridView1.AllowUserToAddRows = false;
                        // Создание столбца.  
                        var ARTICUL = new DataGridViewTextBoxColumn();
                        ARTICUL.Name = "Articul";
                        ARTICUL.HeaderText = "Артикул";
                        ARTICUL.ReadOnly = true;
                        ARTICUL.SortMode = DataGridViewColumnSortMode.NotSortable;
                        // The fixed layout is fixed: columns 0 to 2 (article, name, code) are
                        // read-only, and columns 3 to 6 (cost, discount, min and max discount) are
                        // editable. Size columns start at index 7 and the total is always last;
                        // the fill and total loops depend on these positions.
                        dataGridView1.Columns.Insert(0, ARTICUL);
                        var NAME = new DataGridViewTextBoxColumn();
                        NAME.Name = "Name";
                        NAME.HeaderText = "Наименование";
                        NAME.ReadOnly = true;
                        NAME.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridView1.Columns.Insert(1, NAME);

                        var KOD = new DataGridViewTextBoxColumn();
                        KOD.Name = "Kod";
                        KOD.HeaderText = "Код";
                        KOD.ReadOnly = true;
                        KOD.Width = 60;
                        KOD.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridView1.Columns.Insert(2, KOD);

                        var COST = new DataGridViewTextBoxColumn();
                        COST.Name = "Цена";
                        COST.HeaderText = "Цена";
                        COST.ReadOnly = false;
                        COST.Width = 60;
                        COST.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridView1.Columns.Insert(3, COST);

                        var SALE = new DataGridViewTextBoxColumn();
                        SALE.Name = "Скидка";
                        SALE.HeaderText = "Скидка";
                        SALE.ReadOnly = false;
                        SALE.Width = 60;
                        SALE.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridView1.Columns.Insert(4, SALE);

                        var MIN_SALE = new DataGridViewTextBoxColumn();
                        MIN_SALE.Name = "Мин. Скидка";
                        MIN_SALE.HeaderText = "Мин. Скидка";
                        MIN_SALE.ReadOnly = false;
                        MIN_SALE.Width = 60;
                        MIN_SALE.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridView1.Columns.Insert(5, MIN_SALE);

                        var MAX_SALE = new DataGridViewTextBoxColumn();
                        MAX_SALE.Name = "Макс. Скидка";
                        MAX_SALE.HeaderText = "Макс. Скидка";
                        MAX_SALE.ReadOnly = false;
                        MAX_SALE.Width = 60;
                        MAX_SALE.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridView1.Columns.Insert(6, MAX_SALE);

                        ListGridView.Add(dataGridView1);
                        // All grids share the same editing and end-edit handlers.
                        dataGridView1.EditingControlShowing += dataGrid_EditingControlShowing;
                        dataGridView1.CellEndEdit += dataGrid_CellEndEdit;
                        int columnIndex = 7;
                        // One column per size from SIZE1 to SIZE2 inclusive. For example, 36 and
                        // 41 give col36 to col41 at indexes 7 to 12 and the total at 13. If SIZE1
                        // is above SIZE2, there are no size columns and the total sits at 7.
                        for (int s = Convert.ToInt32(m_reader["SIZE1"]); s <= Convert.ToInt32(m_reader["SIZE2"]); s++)
                        {
                            var sizeColumn = new DataGridViewTextBoxColumn();
                            sizeColumn.Name = "col" + Convert.ToString(s);
                            sizeColumn.HeaderText = Convert.ToString(s);
                            sizeColumn.ReadOnly = false;
                            sizeColumn.Width = 40;
                            sizeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                            dataGridView1.Columns.Insert(columnIndex, sizeColumn);
                            columnIndex++;
                        }
                        var totalColumn = new DataGridViewTextBoxColumn();
                        totalColumn.Name = "Всего";
                        totalColumn.HeaderText = "Всего";
                        totalColumn.ReadOnly = true;
                        totalColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridView1.Columns.Insert(columnIndex, totalColumn);
                        // New invoices get empty grids with the columns only.
                        if (!NewInvoice)
                        {
                            SQLiteConnection m_dbConnection2;
                            m_dbConnection2 = new SQLiteConnection(connectionString);
                            m_dbConnection2.Open();
                            SQLiteCommand m_command2 = m_dbConnection2.CreateCommand();
                            // Sorting by ARTICUL and CODE puts each product's size rows next to
                            // each other, which the grouping below requires.
                            m_command2.CommandText = "SELECT * FROM INVOICE_PRODUKT_IN WHERE ID_INVOICE=@ID_INVOICE AND ID_OBJECTS_IN=@ID_OBJECTS_IN ORDER BY ARTICUL,CODE,SIZE ASC ";
                            m_command2.Parameters.AddWithValue("ID_INVOICE", InvID);
                            m_command2.Parameters.AddWithValue("ID_OBJECTS_IN", Convert.ToInt32(objectIds[i]));
                            IDataReader m_reader2 = m_command2.ExecuteReader();
                            string pr_art = "";
                            string pr_kod = "";
                            while (m_reader2.Read())
                            {
                                // A new grid row starts only when the article or code changes from
                                // the previous product row. For example, (A1,K1,38), (A1,K1,39),
                                // (A2,K1,38) give two grid rows. Price and discount fields come
                                // from the first row of each group.
                                if (pr_art != Convert.ToString(m_reader2["ARTICUL"]) || pr_kod != Convert.ToString(m_reader2["CODE"]))
                                {
                                    pr_art = Convert.ToString(m_reader2["ARTICUL"]);
                                    pr_kod = Convert.ToString(m_reader2["CODE"]);
                                    // Since AllowUserToAddRows is false, RowCount - 1 is the row
                                    // just added.
                                    ListGridView[i].Rows.Add(1);
                                    ListGridView[i][0, ListGridView[i].RowCount - 1].Value = Convert.ToString(m_reader2["ARTICUL"]);
                                    ListGridView[i][1, ListGridView[i].RowCount - 1].Value = Convert.ToString(m_reader2["NAME"]);
                                    ListGridView[i][2, ListGridView[i].RowCount - 1].Value = Convert.ToString(m_reader2["CODE"]);
                                    // A NULL price or discount is shown as an empty cell rather
                                    // than "0".
                                    ListGridView[i][3, ListGridView[i].RowCount - 1].Value = (m_reader2["COST"] is DBNull) ? "" : Convert.ToString(m_reader2["COST"]);
                                    ListGridView[i][4, ListGridView[i].RowCount - 1].Value = (m_reader2["SALE"] is DBNull) ? "" : Convert.ToString(m_reader2["SALE"]);
                                    ListGridView[i][5, ListGridView[i].RowCount - 1].Value = (m_reader2["MIN_SALE"] is DBNull) ? "" : Convert.ToString(m_reader2["MIN_SALE"]);
                                    ListGridView[i][6, ListGridView[i].RowCount - 1].Value = (m_reader2["MAX_SALE"] is DBNull) ? "" : Convert.ToString(m_reader2["MAX_SALE"]);
                                }
                                // строки одного товара сливаются: количества одного размера складываются
                                DataGridViewCell sizeCell = ListGridView[i]["col" + Convert.ToString(m_reader2["SIZE"]), ListGridView[i].RowCount - 1];
                                // An empty cell counts as "0". For example, "2" plus a COUNT of 3
                                // becomes "5". The product's SIZE must fall between SIZE1 and
                                // SIZE2, as only those columns exist.
                                sizeCell.Value = Convert.ToString(Convert.ToInt32(sizeCell.Value ?? "0") + Convert.ToInt32(m_reader2["COUNT"]));
                            }
                            m_reader2.Close();
                            m_dbConnection2.Close();
                            // Fills the last column of every row with the sum of its size cells.
                            for (int d = 0; d < ListGridView[i].Rows.Count; d++)
                            {
                                int rowTotal = 0;
                                // c runs from 7 up to Count - 2, covering only the size columns
                                // and skipping the total itself.
                                for (int c = 7; c < ListGridView[i].Columns.Count - 1; c++)
                                {
                                    // Size cells never filled hold null, and Convert.ToInt32 of
                                    // null gives 0, so they add nothing. For example, cells "2",
                                    // null and "3" give "5".
                                    if (ListGridView[i][c, d].Value != "")
                                        rowTotal = rowTotal + Convert.ToInt32(ListGridView[i][c, d].Value);
                                }
                                ListGridView[i][ListGridView[i].Columns.Count - 1, d].Value = Convert.ToString(rowTotal);
                            }
                        }
                    }
                }
                // Setting -1 first forces a real change, so moving to the first tab raises the
                // selection change even if index 0 was already selected.
                tabControlIn.SelectedIndex = -1;
                tabControlIn.SelectedIndex = 0;
                m_reader.Close();
                m_dbConnection.Close();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }
        #endregion

        #endregion
        #region ЗАКРЫТЬ НАКЛАДНУЮ

        /// <summary>
        /// Asks whether to save and, on Yes, runs button30_Click. Either way it returns to the
        /// invoice list without reloading it.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Сохранить перед закрытием ?",
                     "Внимание",
                     MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                button30_Click(sender, e);
            }
            this.Text = "Поступления";
            tabControle.SelectedTab = PageInvoiceIn;
        }

        #endregion
        #region ПРОВЕСТИ НАКЛАДНУЮ В КАТАЛОГ

        /// <summary>
        /// Posts the open invoice (InvoiceIn.Text) into COMING. button30_Click runs first, before
        /// the confirmation, so it also runs when the answer is No. On Yes, the invoice's product
        /// rows become COMING inserts, prices are updated per row, and the invoice is marked
        /// posted.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            button30_Click(sender, e);
            DialogResult result = MessageBox.Show("Провести накладную " + InvoiceIn.Text + "?",
                     "Внимание",
                     MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                //Проведение поступлений
                SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString);
                try
                {
                    string dater = "";
                    m_dbConnection.Open();
                    SQLiteCommand m_com3 = m_dbConnection.CreateCommand();
                    m_com3.CommandText = "SELECT * FROM INVOICE_IN WHERE ID=@ID;";
                    m_com3.Parameters.AddWithValue("ID", InvoiceIn.Text);
                    IDataReader m_read3 = m_com3.ExecuteReader();
                    if (m_read3.Read())
                    {
                        // If the invoice row is not found, dater stays "" and the inserts get that
                        // as their date.
                        dater = DateTimeSQLite(Convert.ToDateTime(m_read3["DATE"]));
                    }
                    m_read3.Close();


                    m_com3 = m_dbConnection.CreateCommand();
                    m_com3.CommandText = "SELECT * FROM INVOICE_PRODUKT_IN WHERE ID_INVOICE=@ID_INVOICE ORDER BY ID_OBJECTS_IN,ARTICUL,CODE,SIZE ASC;";
                    m_com3.Parameters.AddWithValue("ID_INVOICE", InvoiceIn.Text);
                    m_read3 = m_com3.ExecuteReader();
                    SQLiteCommand m_com2 = m_dbConnection.CreateCommand();
                    // IFNULL turns "no rows yet" into 0, so the first counter for an object is 1.
                    // Counters continue from the highest COUNTER already stored for KodObjects.
                    m_com2.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM COMING WHERE ID_COUNTER=@ID_COUNTER;";
                    m_com2.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                    int NextCounter = Convert.ToInt32(m_com2.ExecuteScalar()) + 1;
                    m_com2 = m_dbConnection.CreateCommand();
                    // All inserts are appended to this one command text and run together at the
                    // end, between BEGIN TRANSACTION and COMMIT.
                    m_com2.CommandText = "BEGIN TRANSACTION; ";
                    while (m_read3.Read())
                    {
                        // The ID joins the counter with the object code twice. For example,
                        // counter 12 and object 4 give "12|4|4".
                        string AutoID = Convert.ToString(NextCounter) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value);
                        string NextCounterStr = Convert.ToString(NextCounter);
                        string ARTICUL = Convert.ToString(m_read3["ARTICUL"]);
                        string NAME = Convert.ToString(m_read3["NAME"]);
                        string CODE = Convert.ToString(m_read3["CODE"]);
                        // Per-row parameter names carry the counter as a suffix, e.g. @ARTICUL12
                        // and @ARTICUL13, so each insert in the batch binds its own values. TYPE
                        // is 4, CASHMEMO 0 and the price fields 0, and both DATE and DATE_DP take
                        // the invoice date.
                        m_com2.CommandText = m_com2.CommandText + " insert into COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) values(" +
                            "@AUTOID" + NextCounterStr + ",@COUNTER" + NextCounterStr + ",@ID_COUNTER,@OBJECTS" + NextCounterStr + ",4,0,@DATE_DP,@DATE_DP," +
                            "@ARTICUL" + NextCounterStr + ",@NAME" + NextCounterStr + ",@CODE" + NextCounterStr + ",@SIZE" + NextCounterStr + ",0,0,0,@ID_TABLE," +
                            "@COUNT" + NextCounterStr + ",@ID_USERS,'');";
                        m_com2.Parameters.AddWithValue("AUTOID" + NextCounterStr, AutoID);
                        m_com2.Parameters.AddWithValue("COUNTER" + NextCounterStr, NextCounter);
                        m_com2.Parameters.AddWithValue("OBJECTS" + NextCounterStr, m_read3["ID_OBJECTS_IN"]);
                        m_com2.Parameters.AddWithValue("ARTICUL" + NextCounterStr, m_read3["ARTICUL"]);
                        m_com2.Parameters.AddWithValue("NAME" + NextCounterStr, NAME);
                        m_com2.Parameters.AddWithValue("CODE" + NextCounterStr, m_read3["CODE"]);
                        m_com2.Parameters.AddWithValue("SIZE" + NextCounterStr, m_read3["SIZE"]);
                        m_com2.Parameters.AddWithValue("COUNT" + NextCounterStr, m_read3["COUNT"]);
                        NextCounter++;
                        // updatePrice runs at once for each product row, on the same connection
                        // and before the batched inserts execute. NULL price fields are passed as
                        // "".
                        updatePrice(m_dbConnection, ARTICUL, CODE, (m_read3["COST"] is DBNull) ? "" : Convert.ToString(m_read3["COST"]), (m_read3["SALE"] is DBNull) ? "" : Convert.ToString(m_read3["SALE"]), (m_read3["MIN_SALE"] is DBNull) ? "" : Convert.ToString(m_read3["MIN_SALE"]), (m_read3["MAX_SALE"] is DBNull) ? "" : Convert.ToString(m_read3["MAX_SALE"]));
                    }
                    // Parameters shared by every insert are added once, after the loop.
                    m_com2.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                    m_com2.Parameters.AddWithValue("DATE_DP", dater);
                    m_com2.Parameters.AddWithValue("ID_USERS", ActivUser);
                    m_com2.Parameters.AddWithValue("ID_TABLE", InvoiceIn.Text);
                    // The posted flag is set inside the same transaction as the COMING inserts.
                    m_com2.CommandText = m_com2.CommandText + " UPDATE INVOICE_IN  SET SAVE_INVOICE=1 WHERE ID=@ID_TABLE; ";
                    m_com2.CommandText = m_com2.CommandText + " COMMIT; ";
                    m_com2.ExecuteNonQuery();
                    this.Text = "Поступления";
                    tabControle.SelectedTab = PageInvoiceIn;
                    // The selected list item is marked at once, before the list is rebuilt.
                    if (listViewInvoiceIn.SelectedItems.Count > 0)
                        listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[2].Text = "Проведен";
                    dateInvoiceInS_ValueChanged(sender, e); // новая накладная не выбрана в списке: список перечитывается
                    m_read3.Close();
                    m_dbConnection.Close();
                    return;
                }
                catch (SQLiteException ex)
                {
                    // Unlike the other handlers, this shows the exception's own message.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion
        #endregion

    }
}
