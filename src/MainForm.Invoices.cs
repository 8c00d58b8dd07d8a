/*
 * Shows stock invoices (receipts, transfers, write-offs) from a SQLite database in the main form,
 * and lets the user open, fill and delete invoices that are not yet posted. SelectInvoiceList
 * fills the invoice list in a fixed column order: date, ID at 1, type at 2, source at 3, target at
 * 4, posted mark at 5. The selection, double-click and delete handlers read those positions back.
 * Double-clicking an unposted invoice copies its header into the edit boxes, loads its product
 * rows through SelectedInvoiceProdukt and switches tab. The product add and delete handlers then
 * act on the invoice number held in BoxInvoiceName, and labelInvoiceCount keeps a running total of
 * quantities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class MainForm : Form
    {
        #region Методы
        #region Накладные
        /// <summary>
        /// Rebuilds listViewInvoice for the date range chosen in dateInvoiceS and dateInvoicePo,
        /// opening its own connection from connectionString. Object names are read first so that
        /// invoice rows can show names instead of numeric object IDs.
        /// </summary>
        private void SelectInvoiceList()
        {
            listViewInvoice.Items.Clear();

            // name_obj and kod_obj are parallel lists. The ID at position i in kod_obj belongs to
            // the name at the same position in name_obj, so an ID is resolved to a name through
            // kod_obj.IndexOf.
            List<string> name_obj = new List<string>();
            List<int> kod_obj = new List<int>();
            SQLiteConnection connect = new SQLiteConnection(connectionString);
            try
            {
                // Получение списка объектов из базы данных
                connect.Open();
                SQLiteCommand command = connect.CreateCommand();
                command.CommandText = "SELECT ID,NAME FROM OBJECTS ORDER by ID;";
                IDataReader readers = command.ExecuteReader();
                while (readers.Read())
                {
                    name_obj.Add(Convert.ToString(readers["NAME"]));
                    kod_obj.Add(Convert.ToInt32(readers["ID"]));
                }
                readers.Close();

                string addsql = "";
                // When utovar is false, the extra condition ANDs the object filter onto the OR
                // clause. Only invoices of the current object then pass. When utovar is true,
                // invoices of the current object and any invoice with SAVE_INVOICE > 0 pass.
                if (!utovar) addsql = " AND ID_OBJECTS=@ID_OBJECTS ";

                // Получение списка накладных из базы данных

                command = connect.CreateCommand();
                // The same @ID_OBJECTS parameter serves both the OR clause and the optional extra
                // filter. Rows are ordered by ID so that the list follows creation order.
                command.CommandText = "SELECT * FROM INVOICE WHERE (ID_OBJECTS=@ID_OBJECTS OR SAVE_INVOICE>0) "+addsql+" AND DATE >= @DATES AND DATE <= @DATEPO ORDER by ID ASC;";
                // The two date bounds come from the helpers DateTimeSQLiteStart and
                // DateTimeSQLiteFinish applied to the pickers' values.
                command.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(dateInvoiceS.Value));
                command.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(dateInvoicePo.Value));
                command.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                readers = command.ExecuteReader();
                while (readers.Read())
                {
                    // Adding an empty item and then clearing its subitems leaves a bare item. The
                    // Text set next becomes column 0, and each SubItems.Add fills the next column
                    // in order.
                    int index = listViewInvoice.Items.Add("").Index;
                    listViewInvoice.Items[index].SubItems.Clear();
                    listViewInvoice.Items[index].Text = Convert.ToDateTime(readers["DATE"]).ToString("dd.MM.yyyy HH:mm:ss");
                    listViewInvoice.Items[index].SubItems.Add(Convert.ToString(readers["ID"]));
                    // TYPE codes 4, 5 and 6 are shown as receipt, transfer and write-off. Column 2
                    // is filled only when the code is one of these three.
                    if (Convert.ToInt32(readers["TYPE"]) == 4) listViewInvoice.Items[index].SubItems.Add("Поступление");
                    if (Convert.ToInt32(readers["TYPE"]) == 5) listViewInvoice.Items[index].SubItems.Add("Перемещение");
                    if (Convert.ToInt32(readers["TYPE"]) == 6) listViewInvoice.Items[index].SubItems.Add("Списание");

                    // An ID_OBJECTS_IN of 0 or below shows the receipt label in the source column,
                    // because goods arriving from outside have no source object. In the same way,
                    // a missing ID_OBJECTS_OUT shows the write-off label in the target column.
                    if (Convert.ToInt32(readers["ID_OBJECTS_IN"]) > 0) 
                        listViewInvoice.Items[index].SubItems.Add(name_obj[kod_obj.IndexOf(Convert.ToInt32(readers["ID_OBJECTS_IN"]))]);
                    else listViewInvoice.Items[index].SubItems.Add("Поступление");
                    if (Convert.ToInt32(readers["ID_OBJECTS_OUT"]) > 0)
                        listViewInvoice.Items[index].SubItems.Add(name_obj[kod_obj.IndexOf(Convert.ToInt32(readers["ID_OBJECTS_OUT"]))]);
                    else listViewInvoice.Items[index].SubItems.Add("Списание");
                    // Column 5 holds the posted mark. An empty string here is the test that the
                    // other handlers use to allow editing and deletion.
                    if (Convert.ToInt32(readers["SAVE_INVOICE"]) > 0) listViewInvoice.Items[index].SubItems.Add("Проведен");
                    else listViewInvoice.Items[index].SubItems.Add("");
                    // The last column shows the raw user ID from the row, not a user name.
                    listViewInvoice.Items[index].SubItems.Add(Convert.ToString(readers["ID_USERS"]));
                }
                readers.Close();
                connect.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            // In WinForms, a column width of -2 sizes each column to fit both its header and its
            // contents. The resize is skipped for an empty list.
            if (listViewInvoice.Items.Count > 0)
            {
                for (int i = 0; i < listViewInvoice.Columns.Count; i++)
                    listViewInvoice.Columns[i].Width = -2;
            }
        }
        #endregion
        /// <summary>
        /// Reloads the invoice list whenever this handler is raised by a date change.
        /// </summary>
        public void dateInvoiceS_ValueChanged(object sender, EventArgs e)
        {
            SelectInvoiceList();
        }
        /// <summary>
        /// Opens AddInvoiceForm as a modal dialog, with the date and time preset to now. The
        /// product quantity total is reset to "0" once the dialog closes.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            AddInvoiceForm Add = new AddInvoiceForm();
            Add.Text = "Создание накладной";
            Add.dateInvoice.Value = DateTime.Now;
            Add.timeInvoice.Value = DateTime.Now;
            Add.ShowDialog(this);
            labelInvoiceCount.Text = "0";
        }
        /// <summary>
        /// The delete button is enabled only for a selected invoice whose posted column (subitem 5)
        /// is empty. Posted invoices cannot be removed from here.
        /// </summary>
        private void listViewInvoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewInvoice.SelectedItems.Count > 0)
            {
                if (listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[5].Text == "")
                    DeleteInvoice.Enabled = true; else DeleteInvoice.Enabled = false; 
            }
            else
            {
                DeleteInvoice.Enabled = false;
            }
        }
        /// <summary>
        /// The product delete button follows the selection: it is enabled while any product row is
        /// selected.
        /// </summary>
        private void listViewInvoiceProdukt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewInvoiceProdukt.SelectedItems.Count > 0)
            {
                DeleteInvoiceProdukt.Enabled = true;
            }
            else
            {
                DeleteInvoiceProdukt.Enabled = false;
            }
        }
        /// <summary>
        /// An unposted invoice opens in the product editing tab. A posted one is passed on to
        /// toolStripButton4_Click with the same sender and arguments.
        /// </summary>
        private void listViewInvoice_DoubleClick(object sender, System.EventArgs e)
        {
            if (listViewInvoice.SelectedItems.Count > 0)
                if (listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[5].Text == "")
                {
                    this.Text = "Управление магазином - Управление товаром -Редактирование Накладной";
                    // The header boxes take ID, type, source and target from subitems 1 to 4.
                    // BoxInvoiceName then keeps the invoice ID that later product inserts and
                    // deletes use.
                    BoxInvoiceName.Text = listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[1].Text;
                    BoxInvoiceType.Text = listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[2].Text;
                    BoxInvoiceFrom.Text = listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[3].Text;
                    BoxInvoiceTo.Text = listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[4].Text;
                    SelectedInvoiceProdukt(listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[1].Text);
                    tabControle.SelectedTab = PageInvoiceProdukt;
                }
                else toolStripButton4_Click(sender, e);
        }
        /// <summary>
        /// Loads all product rows of invoice InvID into listViewInvoiceProdukt. The row order
        /// (article, code, size, used flag, correction flag) keeps identical items next to each
        /// other.
        /// </summary>
        private void SelectedInvoiceProdukt(string InvID)
        {
            try
            {
                listViewInvoiceProdukt.Items.Clear();
                // The total is reset before reading, so it reflects only the rows of this invoice.
                labelInvoiceCount.Text = "0";
                int index;
                SQLiteConnection connect = new SQLiteConnection(connectionString);
                connect.Open();
                SQLiteCommand command = connect.CreateCommand();
                command.CommandText = "SELECT * FROM INVOICE_PRODUKT WHERE ID_INVOICE=@ID_INVOICE ORDER BY ARTICUL,CODE,SIZE,BU,COR;";
                command.Parameters.AddWithValue("ID_INVOICE", InvID);
                IDataReader readers = command.ExecuteReader();
                while (readers.Read())
                {
                    index = listViewInvoiceProdukt.Items.Add("").Index;
                    listViewInvoiceProdukt.Items[index].SubItems.Clear();
                    listViewInvoiceProdukt.Items[index].Text = Convert.ToString(readers["ARTICUL"]);
                    listViewInvoiceProdukt.Items[index].SubItems.Add(Convert.ToString(readers["NAME"]));
                    listViewInvoiceProdukt.Items[index].SubItems.Add(Convert.ToString(readers["CODE"]));
                    listViewInvoiceProdukt.Items[index].SubItems.Add(Convert.ToString(readers["SIZE"]));
                    listViewInvoiceProdukt.Items[index].SubItems.Add(Convert.ToString(readers["COUNT"]));
                    // BU and COR are stored as numeric flags and shown as text labels: used versus
                    // new, and a correction mark versus an empty string.
                    if (Convert.ToBoolean(readers["BU"]))
                    {
                        listViewInvoiceProdukt.Items[index].SubItems.Add("Ношенный");
                    }
                    else
                    {
                        listViewInvoiceProdukt.Items[index].SubItems.Add("Новый");
                    }
                    if (Convert.ToBoolean(readers["COR"]))
                    {
                        listViewInvoiceProdukt.Items[index].SubItems.Add("Исправление");
                    }
                    else
                    {
                        listViewInvoiceProdukt.Items[index].SubItems.Add("");
                    }
                    // Column 7 holds the product row's own ID. DeleteInvoiceProdukt_Click reads it
                    // to target a single row.
                    listViewInvoiceProdukt.Items[index].SubItems.Add(Convert.ToString(readers["ID"]));
                    // The label doubles as an accumulator: its text is parsed, the row's COUNT is
                    // added, and the sum is written back. For example, rows with counts 2 and 5
                    // leave "7".
                    labelInvoiceCount.Text = Convert.ToString(Convert.ToInt32(labelInvoiceCount.Text) + 
                        Convert.ToInt32(Convert.ToString(readers["COUNT"])));
                }
                readers.Close();
                connect.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            if (listViewInvoiceProdukt.Items.Count > 0)
            {
                for (int i = 0; i < listViewInvoiceProdukt.Columns.Count; i++)
                    listViewInvoiceProdukt.Columns[i].Width = -2;
            }
        }
        /// <summary>
        /// Deletes the selected unposted invoice and all of its product rows after a yes/no
        /// confirmation.
        /// </summary>
        private void DeleteInvoice_Click(object sender, EventArgs e)
        {
            if (listViewInvoice.SelectedItems.Count > 0)
                if (listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[5].Text == "")
                {
                    // The index is saved before removal so that a neighbouring row can be selected
                    // afterwards.
                    int IndexSelect = listViewInvoice.SelectedIndices[0];
                    DialogResult dialogResult = MessageBox.Show("Удалить накладную " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[1].Text + "?", "Внимание", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        SQLiteConnection connect = new SQLiteConnection(connectionString);
                        try
                        {
                            connect.Open();
                            SQLiteCommand command = connect.CreateCommand();
                            // Both DELETE statements run in one transaction with the same @ID. The
                            // invoice header and its product rows are therefore removed together.
                            command.CommandText = "BEGIN TRANSACTION; " +
                                " DELETE FROM INVOICE WHERE ID = @ID; " +
                                " DELETE FROM INVOICE_PRODUKT WHERE ID_INVOICE = @ID; COMMIT;";
                            command.Parameters.AddWithValue("ID", listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[1].Text);
                            command.ExecuteNonQuery();
                            listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].Remove();
                            if (listViewInvoice.Items.Count > 0)
                            {
                                listViewInvoice.Focus();
                                // The row above the deleted one gets the selection. For example,
                                // deleting row 3 selects row 2. Deleting row 0 selects the row
                                // that moved up into index 0.
                                if (IndexSelect == 0) listViewInvoice.Items[IndexSelect].Selected = true; else listViewInvoice.Items[IndexSelect - 1].Selected = true;
                            }
                            connect.Close();
                        }
                        catch (SQLiteException)
                        {
                            MessageBox.Show("Ошибка подключения к базе данных");
                        }
                    }
                }
        }
        /// <summary>
        /// Adds one product row to the invoice named in BoxInvoiceName. Every text field must be
        /// non-empty and the count must be non-zero.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Addart.Text == "" || AddName.Text == "" || AddKod.Text == "" || AddSize.Text == "" || AddCount.Value == 0)
            {
                MessageBox.Show("Заполните все поля");
            }
            else
            {
                SQLiteConnection connect = new SQLiteConnection(connectionString);
                try
                {
                    connect.Open();
                    SQLiteCommand command = connect.CreateCommand();
                    // The next COUNTER is the highest counter stored for the current object plus
                    // one. IFNULL turns the empty case into 0, so the first row gets 1.
                    command.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM INVOICE_PRODUKT WHERE ID_OBJECTS=@ID_OBJECTS;";
                    command.Parameters.AddWithValue("ID_OBJECTS",KodObjects.Value);
                    int counter = Convert.ToInt32(command.ExecuteScalar())+1;
                    // The row ID joins the counter and the object code. For example, with a
                    // maximum counter of 41 in object 3, the new ID is "42/3". Different objects
                    // can therefore reuse the same counter without clashing.
                    string id = Convert.ToString(counter)+"/"+Convert.ToString(KodObjects.Value);

                    command = connect.CreateCommand();
                    command.CommandText = "INSERT INTO INVOICE_PRODUKT (ID,COUNTER,ID_OBJECTS,ID_INVOICE,ARTICUL,NAME,CODE,SIZE,COUNT,ID_USERS,BU,COR) " +
                        "values(@ID,@COUNTER,@ID_OBJECTS,@ID_INVOICE,@ARTICUL,@NAME,@CODE,@SIZE,@COUNT,@ID_USERS,@BU,@COR);";
                    command.Parameters.AddWithValue("ID", id);
                    command.Parameters.AddWithValue("COUNTER",counter);
                    command.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                    command.Parameters.AddWithValue("ID_INVOICE", BoxInvoiceName.Text);
                    // Article, code, size and count are converted from the text boxes to integers.
                    // A non-numeric entry throws a FormatException, which the SQLiteException
                    // handler below does not catch.
                    command.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(Addart.Text));
                    command.Parameters.AddWithValue("NAME", AddName.Text);
                    command.Parameters.AddWithValue("CODE", Convert.ToInt32(AddKod.Text));
                    command.Parameters.AddWithValue("SIZE", Convert.ToInt32(AddSize.Text));
                    command.Parameters.AddWithValue("COUNT", Convert.ToInt32(AddCount.Text));
                    command.Parameters.AddWithValue("ID_USERS", ActivUser);
                    command.Parameters.AddWithValue("BU", (checkBU.Checked) ? 1 : 0);
                    command.Parameters.AddWithValue("COR", (checkCOR.Checked) ? 1 : 0);
                    // The list row is built with the same column layout as SelectedInvoiceProdukt,
                    // including the new ID in column 7, so it can be deleted without reloading.
                    int index = listViewInvoiceProdukt.Items.Add("").Index;
                    listViewInvoiceProdukt.Items[index].SubItems.Clear();
                    listViewInvoiceProdukt.Items[index].Text = Addart.Text;
                    listViewInvoiceProdukt.Items[index].SubItems.Add(AddName.Text);
                    listViewInvoiceProdukt.Items[index].SubItems.Add(AddKod.Text);
                    listViewInvoiceProdukt.Items[index].SubItems.Add(AddSize.Text);
                    listViewInvoiceProdukt.Items[index].SubItems.Add(AddCount.Text);
                    if (checkBU.Checked)
                    {
                        listViewInvoiceProdukt.Items[index].SubItems.Add("Ношенный");
                    }
                    else
                    {
                        listViewInvoiceProdukt.Items[index].SubItems.Add("Новый");
                    }
                    if (checkCOR.Checked)
                    {
                        listViewInvoiceProdukt.Items[index].SubItems.Add("Исправление");
                    }
                    else
                    {
                        listViewInvoiceProdukt.Items[index].SubItems.Add("");
                    }
                    listViewInvoiceProdukt.Items[index].SubItems.Add(id);
                    for (int i = 0; i < listViewInvoiceProdukt.Columns.Count; i++)
                        listViewInvoiceProdukt.Columns[i].Width = -2;
                    // Any earlier selection is cleared before the new row is selected and scrolled
                    // into view.
                    if (listViewInvoiceProdukt.SelectedItems.Count > 0) listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].Selected = false;
                    listViewInvoiceProdukt.Items[index].Selected = true;
                    listViewInvoiceProdukt.Items[index].EnsureVisible();
                    // The insert runs only after the list row has been added. The quantity total
                    // is raised only after the insert succeeds.
                    command.ExecuteNonQuery();
                    connect.Close();
                    labelInvoiceCount.Text = Convert.ToString(Convert.ToInt32(labelInvoiceCount.Text) + Convert.ToInt32(AddCount.Text));
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
        }
        /// <summary>
        /// Removes the selected product row from the database and from the list after a
        /// confirmation that shows its first five columns.
        /// </summary>
        private void DeleteInvoiceProdukt_Click(object sender, EventArgs e)
        {
            if (listViewInvoiceProdukt.SelectedItems.Count > 0)
            {
                int IndexSelect = listViewInvoiceProdukt.SelectedIndices[0];
                DialogResult dialogResult = MessageBox.Show("Удалить товар "
                    + listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].Text + "\n"
                    + listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].SubItems[1].Text + "\n"
                    + listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].SubItems[2].Text + "\n"
                    + listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].SubItems[3].Text + "\n"
                    + listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].SubItems[4].Text + "\n?", "Внимание", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    SQLiteConnection connect = new SQLiteConnection(connectionString);
                    try
                    {
                        connect.Open();
                        SQLiteCommand command = connect.CreateCommand();
                        // The delete matches both the invoice number and the row ID taken from
                        // column 7, so only that row of this invoice is removed.
                        command.CommandText = "BEGIN TRANSACTION; " +
                            " DELETE FROM INVOICE_PRODUKT WHERE ID_INVOICE = @ID_INVOICE AND ID=@ID; COMMIT;";
                        command.Parameters.AddWithValue("ID_INVOICE", BoxInvoiceName.Text);
                        command.Parameters.AddWithValue("ID", listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].SubItems[7].Text);
                        command.ExecuteNonQuery();
                        // The row's quantity (column 4) is taken off the total before the row is
                        // removed, while it can still be read from the list.
                        labelInvoiceCount.Text = Convert.ToString(Convert.ToInt32(labelInvoiceCount.Text) - Convert.ToInt32(listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].SubItems[4].Text));
                        listViewInvoiceProdukt.Items[listViewInvoiceProdukt.SelectedIndices[0]].Remove();
                        if (listViewInvoiceProdukt.Items.Count > 0)
                        {
                            listViewInvoiceProdukt.Focus();
                            // The selection moves to the row above, or to the new first row when
                            // the first row was deleted, as in DeleteInvoice_Click.
                            if (IndexSelect == 0) listViewInvoiceProdukt.Items[IndexSelect].Selected = true; else listViewInvoiceProdukt.Items[IndexSelect - 1].Selected = true;
                        }
                        connect.Close();
                    }
                    catch (SQLiteException)
                    {
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                }
            }
        }
        /// <summary>
        /// Leaves product editing: restores the window title and shows the invoice list tab again,
        /// without reloading it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Text = "Управление магазином - Управление товаром - Накладные";
            tabControle.SelectedTab = PageInvoice;
        }
        #endregion
    }
}
