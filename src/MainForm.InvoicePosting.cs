/*
 * Posts an invoice into the stock movement tables, prints a posted invoice to a spreadsheet,
 * imports articles from an ini file, and opens the options and stock-balance report pages of the
 * main form. Posting reads the INVOICE row whose ID is the text in BoxInvoiceName and refuses it
 * if SAVE_INVOICE is above zero. Depending on TYPE, it builds one batched SQL text: receipt rows
 * into COMING (4), paired COMING and EXPENSE rows (5), or EXPENSE rows (6). The batch ends by
 * setting SAVE_INVOICE to 1, so a posted invoice is blocked on the next try. Printing needs the
 * status cell that posting fills in, and it reads the invoice lines back from INVOICE_PRODUKT.
 * connectionString, KodObjects.Value and ActivUser are shared form state used by several handlers
 * here.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ShoeStore
{
    public partial class MainForm : Form
    {
        // Проведение накладной
        private void button4_Click(object sender, EventArgs e)
        {
            // Com is replaced by a fresh command for each statement. Read starts as null so the
            // catch block can tell whether a reader was ever opened.
            System.Data.SQLite.SQLiteCommand Com;
            System.Data.IDataReader Read = null;

            // Если список накладной пуст, требуем наполнить
            if (listViewInvoiceProdukt.Items.Count == 0)
            {
                // An empty line list stops here, before any connection is opened, so nothing is
                // written.
                MessageBox.Show("Список накладной пуст");
            } else
            {
                // Any answer other than Yes ends the handler without touching the database.
                DialogResult dialogResult = MessageBox.Show("Провести накладную " + BoxInvoiceName.Text + "?", "Внимание", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // A connection is opened per click. It is closed on the normal path, on the
                    // early return and in the catch block.
                    System.Data.SQLite.SQLiteConnection Con = new System.Data.SQLite.SQLiteConnection(connectionString);
                    try
                    {
                        Con.Open();

                        Com = Con.CreateCommand();
                        // Считываем тип Приходной накладной
                        Com.CommandText = "SELECT * FROM INVOICE WHERE ID=@ID;";
                        // The invoice is located by the text of BoxInvoiceName, so that box must
                        // hold the ID of the invoice being posted.
                        Com.Parameters.AddWithValue("ID", BoxInvoiceName.Text);

                        // The reader stays open through the whole switch, because TYPE,
                        // ID_OBJECTS_OUT, ID_OBJECTS_IN and DATE are all read from this same row
                        // while later commands run on the same connection.
                        Read = Com.ExecuteReader();
                        // If no INVOICE row matches, nothing is posted and the handler simply
                        // closes the reader and connection below.
                        if (Read.Read())
                        {
                            // Не даем повторно провести накладную
                            if (Convert.ToInt32(Read["SAVE_INVOICE"]) > 0)
                            {
                                // This early return skips the closing statements at the end of the
                                // try block, so the reader and connection are closed here first.
                                Read.Close();
                                Con.Close();
                                MessageBox.Show("Накладная уже проведена");
                                SelectInvoiceList();
                                tabControle.SelectedTab = PageInvoice;
                                return;
                            }

                            // Only TYPE values 4, 5 and 6 are handled. Any other value writes
                            // nothing, leaves SAVE_INVOICE unchanged and shows no message.
                            switch (Convert.ToInt32(Read["TYPE"]))
                            {
                                // Поступление
                                case 4:
                                    {
                                        // определяем порядковый номер для документа прихода на ID_COUNTER
                                        Com = Con.CreateCommand();
                                        // The next counter is the highest COUNTER already stored
                                        // for this KodObjects.Value, plus one. IFNULL makes an
                                        // empty result start at 1. Example: existing counters 3
                                        // and 7 give counterCOMING = 8.
                                        Com.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM COMING WHERE ID_COUNTER=@ID_COUNTER;";
                                        Com.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                        int counterCOMING = Convert.ToInt32(Com.ExecuteScalar()) + 1;

                                        // Начало транзакции
                                        Com = Con.CreateCommand();
                                        // BEGIN opens the batch. All inserts, the status update
                                        // and COMMIT are appended to this one text and run in a
                                        // single ExecuteNonQuery, so they take effect together.
                                        Com.CommandText = "BEGIN; ";

                                        for (int i = 0; i < listViewInvoiceProdukt.Items.Count; i++)
                                        {
                                            // Each list line gets a consecutive counter. The ID
                                            // has the form counter|object|object. Example:
                                            // counterCOMING 8 and KodObjects.Value rendering as 2
                                            // give line i=1 the ID "9|2|2" and COUNTER 9.
                                            string comingId = Convert.ToString(counterCOMING + i) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value);
                                            string comingCounter = Convert.ToString(counterCOMING + i);

                                            // Line columns are read as text: item text is the
                                            // article, then sub-items 1 to 4 are name, product
                                            // code, size and count.
                                            string Articul = listViewInvoiceProdukt.Items[i].Text;
                                            string Name = listViewInvoiceProdukt.Items[i].SubItems[1].Text;
                                            string CodeProdukt = listViewInvoiceProdukt.Items[i].SubItems[2].Text;
                                            string Size = listViewInvoiceProdukt.Items[i].SubItems[3].Text;
                                            string Count = listViewInvoiceProdukt.Items[i].SubItems[4].Text;

                                            // Per-line placeholders carry the suffix i (@ARTICUL0,
                                            // @ARTICUL1, …) so every line binds its own values
                                            // inside the one command. Shared values such as
                                            // @ID_COUNTER are bound once after the loop. TYPE is
                                            // 4, cost fields are 0, and both DATE and DATE_DP get
                                            // the invoice date.
                                            Com.CommandText = Com.CommandText +
                                                    " insert into COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) values('" +
                                                    comingId + "'," + comingCounter + ",@ID_COUNTER,@ID_OBJECTS,4,0,@DATE_DP,@DATE_DP," +
                                                    "@ARTICUL" + i + ",@NAME" + i + "," +
                                                    "@CODE" + i + ",@SIZE" + i + ",0,0,0,@ID_TABLE," +
                                                    "@COUNT" + i + ",@ID_USERS,'');";
                                            Com.Parameters.AddWithValue("@ARTICUL" + i, Articul);
                                            Com.Parameters.AddWithValue("@NAME" + i, Name);
                                            Com.Parameters.AddWithValue("@CODE" + i, CodeProdukt);
                                            Com.Parameters.AddWithValue("@SIZE" + i, Size);
                                            Com.Parameters.AddWithValue("@COUNT" + i, Count);
                                        }

                                        // The receipt's ID_OBJECTS comes from the invoice's
                                        // ID_OBJECTS_OUT, read from the still-open reader row.
                                        Com.Parameters.AddWithValue("@ID_OBJECTS", Convert.ToInt32(Read["ID_OBJECTS_OUT"]));
                                        Com.Parameters.AddWithValue("@ID_COUNTER", KodObjects.Value);
                                        // The invoice DATE is passed through DateTimeSQLite and
                                        // used for both date columns of every inserted row.
                                        Com.Parameters.AddWithValue("@DATE_DP", DateTimeSQLite(Convert.ToDateTime(Read["DATE"])));
                                        Com.Parameters.AddWithValue("@ID_USERS", ActivUser);
                                        // ID_TABLE ties every movement row back to the invoice ID.
                                        // The final UPDATE also uses it to mark that invoice as
                                        // posted.
                                        Com.Parameters.AddWithValue("@ID_TABLE", BoxInvoiceName.Text);
                                        
                                        // Отмечаем документ как проведенный
                                        Com.CommandText = Com.CommandText + " UPDATE INVOICE SET SAVE_INVOICE = 1 WHERE ID = @ID_TABLE; ";
                                        // Завершаем транзакцию
                                        Com.CommandText = Com.CommandText + " COMMIT; ";

                                        // The whole batch runs here. If any statement fails, a
                                        // SQLiteException goes to the catch block, which rolls
                                        // back the transaction opened by BEGIN.
                                        Com.ExecuteNonQuery();
                                        Text = "Управление магазином - Управление товаром - Накладные";
                                        // The selected invoice row's column 5 is set to "Проведен"
                                        // straight away. The print handler checks this same column
                                        // to decide whether an invoice is posted.
                                        // SelectInvoiceList then reloads the list.
                                        if (listViewInvoice.SelectedItems.Count > 0) listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[5].Text = "Проведен";
                                        SelectInvoiceList();
                                        tabControle.SelectedTab = PageInvoice;
                                        break;
                                    }
                                // Перемещение
                                case 5:
                                    {

                                        // определяем порядковый номер для документа прихода на ID_COUNTER
                                        Com = Con.CreateCommand();
                                        // A movement writes to both tables, so the counters for
                                        // COMING and EXPENSE are found separately, each for the
                                        // same ID_COUNTER.
                                        Com.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM COMING WHERE ID_COUNTER=@ID_COUNTER;";
                                        Com.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                        int counterCOMING = Convert.ToInt32(Com.ExecuteScalar()) + 1;
                                        // определяем порядковый номер для документа расхода на ID_COUNTER
                                        Com = Con.CreateCommand();
                                        Com.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM EXPENSE WHERE ID_COUNTER=@ID_COUNTER;";
                                        Com.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                        int counterEXPENSE = Convert.ToInt32(Com.ExecuteScalar()) + 1;

                                        // Начало транзакции
                                        Com = Con.CreateCommand();
                                        Com.CommandText = " BEGIN; ";

                                        for (int i = 0; i < listViewInvoiceProdukt.Items.Count; i++)
                                        {
                                            string comingId = Convert.ToString(counterCOMING + i) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value);
                                            string expenseId = Convert.ToString(counterEXPENSE + i) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value);

                                            string comingCounter = Convert.ToString(counterCOMING + i);
                                            string expenseCounter = Convert.ToString(counterEXPENSE + i);

                                            string Articul = listViewInvoiceProdukt.Items[i].Text;
                                            string Name = listViewInvoiceProdukt.Items[i].SubItems[1].Text;
                                            string CodeProdukt = listViewInvoiceProdukt.Items[i].SubItems[2].Text;
                                            string Size = listViewInvoiceProdukt.Items[i].SubItems[3].Text;
                                            string Count = listViewInvoiceProdukt.Items[i].SubItems[4].Text;

                                            // Receipt half of the movement: TYPE 5, with
                                            // ID_OBJECTS bound from the invoice's ID_OBJECTS_OUT.
                                            Com.CommandText = Com.CommandText +
                                                    " insert into COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) values('" +
                                                    comingId + "'," + comingCounter + ",@ID_COUNTER,@ID_OBJECTS,5,0,@DATE_DP,@DATE_DP," +
                                                    "@ARTICUL" + i + ",@NAME" + i + "," +
                                                    "@CODE" + i + ",@SIZE" + i +
                                                    ",0,0,0,@ID_TABLE," +
                                                    "@COUNT" + i + ",@ID_USERS, '' );";

                                            // Expense half: TYPE 5, with ID_OBJECTS bound through
                                            // @ID_OBJECTSEXP to ID_OBJECTS_IN. This table has only
                                            // DATE, which takes the invoice date, and BU and COR
                                            // are written as 0.
                                            Com.CommandText = Com.CommandText +
                                                    " insert into EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) values('" +
                                                    expenseId + "'," + expenseCounter + ",@ID_COUNTER,@ID_OBJECTSEXP,5,0,@DATE_DP," +
                                                    "@ARTICUL" + i + ",@NAME" + i + "," +
                                                    "@CODE" + i + ",@SIZE" + i +
                                                    ",0,0,0,@ID_TABLE," +
                                                    "@COUNT" + i + ",@ID_USERS" + ",0,0,'');";
                                            // Each line's values are bound once but used by both
                                            // INSERT statements, since they share the same
                                            // placeholder names.
                                            Com.Parameters.AddWithValue("@ARTICUL" + i, Articul);
                                            Com.Parameters.AddWithValue("@NAME" + i, Name);
                                            Com.Parameters.AddWithValue("@CODE" + i, CodeProdukt);
                                            Com.Parameters.AddWithValue("@SIZE" + i, Size);
                                            Com.Parameters.AddWithValue("@COUNT" + i, Count);
                                        }

                                        // These parameter names have no '@' prefix, as in the
                                        // earlier lookups, and they bind the same placeholders
                                        // used in the batch text.
                                        Com.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(Read["ID_OBJECTS_OUT"]));
                                        // In this branch the receipt side takes ID_OBJECTS_OUT and
                                        // the expense side takes ID_OBJECTS_IN.
                                        Com.Parameters.AddWithValue("ID_OBJECTSEXP", Convert.ToInt32(Read["ID_OBJECTS_IN"]));
                                        Com.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                        Com.Parameters.AddWithValue("DATE_DP", DateTimeSQLite(Convert.ToDateTime(Read["DATE"])));
                                        Com.Parameters.AddWithValue("ID_USERS", ActivUser);
                                        Com.Parameters.AddWithValue("ID_TABLE", BoxInvoiceName.Text);
                                        
                                        // Отмечаем документ как проведенный
                                        Com.CommandText = Com.CommandText + " UPDATE INVOICE SET SAVE_INVOICE=1 WHERE ID=@ID_TABLE; ";
                                        // Завершаем транзакцию
                                        Com.CommandText = Com.CommandText + " COMMIT; ";

                                        {
                                            // Runs the movement batch: two inserts per line, then
                                            // the status update and COMMIT. A failure leads to the
                                            // rollback in the catch block.
                                            Com.ExecuteNonQuery();
                                            Text = "Управление магазином - Управление товаром - Накладные";
                                            if (listViewInvoice.SelectedItems.Count > 0) listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[5].Text = "Проведен";
                                            SelectInvoiceList();
                                            tabControle.SelectedTab = PageInvoice;
                                        }
                                        break;
                                    }
                                // Списание
                                case 6:
                                    {
                                        // определяем порядковый номер для документа расхода на ID_COUNTER
                                        Com = Con.CreateCommand();
                                        // A write-off only adds EXPENSE rows, so only that table's
                                        // counter is needed.
                                        Com.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM EXPENSE WHERE ID_COUNTER=@ID_COUNTER;";
                                        Com.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                        int counterEXPENSE = Convert.ToInt32(Com.ExecuteScalar()) + 1;

                                        // Начало транзакции
                                        Com = Con.CreateCommand();
                                        // BEGIN TRANSACTION does the same in SQLite as the plain
                                        // BEGIN used in the other branches.
                                        Com.CommandText = "BEGIN TRANSACTION; ";

                                        for (int i = 0; i < listViewInvoiceProdukt.Items.Count; i++)
                                        {
                                            string expenseId = Convert.ToString(counterEXPENSE + i) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value);
                                            string expenseCounter = Convert.ToString(counterEXPENSE + i);

                                            string Articul = listViewInvoiceProdukt.Items[i].Text;
                                            string Name = listViewInvoiceProdukt.Items[i].SubItems[1].Text;
                                            string CodeProdukt = listViewInvoiceProdukt.Items[i].SubItems[2].Text;
                                            string Size = listViewInvoiceProdukt.Items[i].SubItems[3].Text;
                                            string Count = listViewInvoiceProdukt.Items[i].SubItems[4].Text;

                                            int Worn, Cor;
                                            // Sub-item 5 equal to "Ношенный" sets BU to 1, and
                                            // sub-item 6 equal to "Исправление" sets COR to 1. Any
                                            // other text, including empty, gives 0.
                                            if (listViewInvoiceProdukt.Items[i].SubItems[5].Text == "Ношенный") Worn = 1; else Worn = 0;
                                            if (listViewInvoiceProdukt.Items[i].SubItems[6].Text == "Исправление") Cor = 1; else Cor = 0;

                                            // Write-off rows have TYPE 6. BU and COR are put into
                                            // the SQL as literal 0 or 1 digits, and ID_OBJECTS is
                                            // bound from the invoice's ID_OBJECTS_IN.
                                            Com.CommandText = Com.CommandText +
                                                    " insert into EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) values('" +
                                                    expenseId + "'," + expenseCounter + ",@ID_COUNTER,@ID_OBJECTS,6,0,@DATE_DP," +
                                                    "@ARTICUL" + i + ",@NAME" + i + "," +
                                                    "@CODE" + i + ",@SIZE" + i +
                                                    ",0,0,0,@ID_TABLE," +
                                                    "@COUNT" + i + ",@ID_USERS," +
                                                    Convert.ToString(Worn) + "," + Convert.ToString(Cor) +
                                                    ",'');";
                                            Com.Parameters.AddWithValue("@ARTICUL" + i, Articul);
                                            Com.Parameters.AddWithValue("@NAME" + i, Name);
                                            Com.Parameters.AddWithValue("@CODE" + i, CodeProdukt);
                                            Com.Parameters.AddWithValue("@SIZE" + i, Size);
                                            Com.Parameters.AddWithValue("@COUNT" + i, Count);
                                        }

                                        // Unlike the receipt branch, the write-off's object is
                                        // taken from ID_OBJECTS_IN.
                                        Com.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(Read["ID_OBJECTS_IN"]));
                                        Com.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                        Com.Parameters.AddWithValue("DATE_DP", DateTimeSQLite(Convert.ToDateTime(Read["DATE"])));
                                        Com.Parameters.AddWithValue("ID_USERS", ActivUser);
                                        Com.Parameters.AddWithValue("ID_TABLE", BoxInvoiceName.Text);
                                        
                                        // Отмечаем документ как проведенный
                                        Com.CommandText = Com.CommandText + " UPDATE INVOICE SET SAVE_INVOICE=1 WHERE ID=@ID_TABLE; ";
                                        // Завершаем транзакцию
                                        Com.CommandText = Com.CommandText + " COMMIT TRANSACTION; ";

                                        {
                                            // Runs the write-off batch and then refreshes the
                                            // invoice list exactly as the other branches do.
                                            Com.ExecuteNonQuery();
                                            Text = "Управление магазином - Управление товаром - Накладные";
                                            if (listViewInvoice.SelectedItems.Count > 0) listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[5].Text = "Проведен";
                                            SelectInvoiceList();
                                            tabControle.SelectedTab = PageInvoice;
                                        }
                                        break;
                                    }
                            }
                        }
                        // The normal path ends here. This includes the cases where no INVOICE row
                        // was found or TYPE matched no case.
                        Read.Close();
                        Con.Close();
                    }
                    catch (System.Data.SQLite.SQLiteException x)
                    {
                        // транзакцию, начатую пакетом, откатываем: закрытие соединения её не снимает
                        if (Read != null) Read.Close();
                        // AutoCommit is false only while a BEGIN has run without its COMMIT,
                        // meaning the batch failed partway. ROLLBACK undoes the rows inserted so
                        // far. If Open itself failed, the state is not Open and this step is
                        // skipped.
                        if (Con.State == System.Data.ConnectionState.Open && !Con.AutoCommit)
                        {
                            Com = Con.CreateCommand();
                            Com.CommandText = "ROLLBACK;";
                            Com.ExecuteNonQuery();
                        }
                        Con.Close();
                        // The SQLite error text is shown as it is.
                        MessageBox.Show(x.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a printable spreadsheet of the selected invoice: three title rows, a table of its
        /// lines, a total row when the summed count is positive, and a signature line.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // With no invoice selected there is nothing to print.
            if (listViewInvoice.SelectedItems.Count == 0) return;

            // An empty status cell (column 5) means the invoice has not been posted. Posting fills
            // that cell with "Проведен".
            if (listViewInvoice.SelectedItems.Count > 0)
                if (listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[5].Text == "")
            {
                MessageBox.Show("Следует сначала провести накладную");
                return;
            }

            try
            {
                // A new workbook is created through the MSO.Excel.Excel wrapper. It is shown only
                // after it is completely filled.
                MSO.Excel.Excel E = new MSO.Excel.Excel();

                E.NewDocument();

                // The title rows 1 to 3 are merged across A to E so their text spans the table
                // width.
                E.SetMerge("A1:E1", true);
                E.SetMerge("A2:E2", true);
                E.SetMerge("A3:E3", true);

                Font F = new Font("Times New Roman", 12);
                E.SetFont("A1", F, true, false);
                E.SetFont("A2", F, true, false);
                E.SetFont("A3", F, true, false);

                // Sub-item 1 of the selected row is printed as the number and is also the
                // ID_INVOICE used in the line query below. Sub-items 3 and 4 fill the "Из" and "В"
                // rows.
                E.SetValue("A1", "Накладная № " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[1].Text + " от " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].Text);
                E.SetValue("A2", "Из: " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[3].Text);
                E.SetValue("A3", "В: " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[4].Text);

                // i is the current sheet row. Row 4 holds the column headers and data starts at
                // row 5, so column A shows i - 4 and the first line is numbered 1.
                int i = 4;
                int total = 0;

                E.SetColumnWidth("A1", 3);
                E.SetColumnWidth("B1", 12);
                E.SetColumnWidth("C1", 34);
                E.SetColumnWidth("D1", 9);
                E.SetColumnWidth("E1", 7);
                E.SetColumnWidth("F1", 11);


                // The header row is bold with a medium border.
                E.SetFont("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                E.SetBorderStyle("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), 1, MSO.Excel.Excel.XlBorderWeight.xlMedium);
                E.SetValue("A" + Convert.ToString(i), "№");
                E.SetValue("B" + Convert.ToString(i), "Код артикула");
                E.SetValue("C" + Convert.ToString(i), "Наименование");
                E.SetValue("D" + Convert.ToString(i), "Код товара");
                E.SetValue("E" + Convert.ToString(i), "Размер");
                E.SetValue("F" + Convert.ToString(i), "Количество");

                i = i + 1;

                System.Data.SQLite.SQLiteConnection Con = new System.Data.SQLite.SQLiteConnection(connectionString);
                Con.Open();

                System.Data.SQLite.SQLiteCommand Com = Con.CreateCommand();
                // Lines are read from INVOICE_PRODUKT, not from the on-screen list, and sorted by
                // article, code and size.
                Com.CommandText = "SELECT * FROM INVOICE_PRODUKT WHERE ID_INVOICE=@ID_INVOICE ORDER BY ARTICUL,CODE,SIZE;";
                Com.Parameters.AddWithValue("ID_INVOICE", listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[1].Text);

                System.Data.IDataReader Read = Com.ExecuteReader();
                while (Read.Read())
                {
                    // Each data row gets thin inner borders, with a medium left edge on A and
                    // right edge on F, so the table keeps a thick outline.
                    E.SetFont("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), new Font("Times New Roman", 10, FontStyle.Italic), false, false);
                    E.SetBorderStyle("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), 1, MSO.Excel.Excel.XlBorderWeight.xlThin);
                    E.SetCellBorder("F" + Convert.ToString(i), MSO.Excel.Excel.XlBordersIndex.xlEdgeRight, MSO.Excel.Excel.XlLineStyle.xlContinuous, MSO.Excel.Excel.XlBorderWeight.xlMedium);
                    E.SetCellBorder("A" + Convert.ToString(i), MSO.Excel.Excel.XlBordersIndex.xlEdgeLeft, MSO.Excel.Excel.XlLineStyle.xlContinuous, MSO.Excel.Excel.XlBorderWeight.xlMedium);
                    
                    E.SetValue("A" + Convert.ToString(i), Convert.ToString(i - 4));
                    E.SetValue("B" + Convert.ToString(i), Convert.ToString(Read["ARTICUL"]));
                    E.SetValue("C" + Convert.ToString(i), Convert.ToString(Read["NAME"]));
                    E.SetValue("D" + Convert.ToString(i), Convert.ToString(Read["CODE"]));
                    E.SetValue("E" + Convert.ToString(i), Convert.ToString(Read["SIZE"]));
                    E.SetValue("F" + Convert.ToString(i), Convert.ToString(Read["COUNT"]));

                    i = i + 1;
                    
                    // total adds up the COUNT column for the footer row.
                    total = total + Convert.ToInt32(Read["COUNT"]); 
                }
                Read.Close();
                Con.Close();

                // The total row is written only when the counts sum above zero. Example: three
                // lines fill rows 5 to 7, the total goes in row 8, and the signature row is 11.
                // With no lines, the signature lands on row 5.
                if (total > 0)
                {
                    E.SetFont("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                    E.SetBorderStyle("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), 1, MSO.Excel.Excel.XlBorderWeight.xlThin);
                    E.SetCellBorder("F" + Convert.ToString(i), MSO.Excel.Excel.XlBordersIndex.xlEdgeRight, MSO.Excel.Excel.XlLineStyle.xlContinuous, MSO.Excel.Excel.XlBorderWeight.xlMedium);

                    E.SetColor("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), 15); 
                    E.SetCellBorder("A" + Convert.ToString(i), MSO.Excel.Excel.XlBordersIndex.xlEdgeLeft, MSO.Excel.Excel.XlLineStyle.xlContinuous, MSO.Excel.Excel.XlBorderWeight.xlMedium);
                    // A medium bottom edge closes the table outline under the total row.
                    E.SetCellBorder("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), MSO.Excel.Excel.XlBordersIndex.xlEdgeBottom, MSO.Excel.Excel.XlLineStyle.xlContinuous, MSO.Excel.Excel.XlBorderWeight.xlMedium);
                    
                    E.SetValue("F" + Convert.ToString(i), Convert.ToString(total));

                    // Skipping three rows leaves two blank rows before the signature line.
                    i = i + 3;
                }

                E.SetFont("A" + Convert.ToString(i) + ":F" + Convert.ToString(i), new Font("Times New Roman", 12, FontStyle.Italic), true, false);
                E.SetValue("B" + Convert.ToString(i), "Отгрузил");
                E.SetValue("D" + Convert.ToString(i), "Получил");

                // Making the workbook visible hands it to the user. Nothing here saves it.
                E.Visible = true;
            }
            catch (System.Data.SQLite.SQLiteException)
            {
                // Only SQLite errors are caught here, and each one is reported with this fixed
                // message.
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        // Обработка перехода на страницу дополнительных опций
        private void дополнительныеОпцииToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Switches the window title and opens the options page.
            Text = "Управление магазином - Дополнителные опции";
            tabControle.SelectedTab = PageOpcii;
        }

        // Загрузка списка артикулов из файла
        private void button8_Click_1(System.Object sender, System.EventArgs e)
        {
            // FilterIndex 2 selects the second filter entry, all files, by default.
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "ini files (*.ini)|*.ini|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The strings left in Key are used as key names in the "Articuls" section. Each
                // key becomes PRODUKT.ID, and its value becomes NAME.
                aejw.cIni I = new aejw.cIni(openFileDialog1.FileName);
                Array Key = new Array[0];
                I.ReadValues("Articuls", ref Key);

                foreach (string Key1 in Key)
                {
                    // The value for each key is read with an empty-string default, so a key
                    // without a value inserts an empty NAME.
                    string Value = I.ReadValue("Articuls", Key1,"") ;

                    // Each key opens its own connection. A failed insert reports that article and
                    // key, and the loop goes on with the next key.
                    System.Data.SQLite.SQLiteConnection Con = new System.Data.SQLite.SQLiteConnection(connectionString);
                    try
                    {
                        Con.Open();
                        
                        System.Data.SQLite.SQLiteCommand Com = new System.Data.SQLite.SQLiteCommand("INSERT INTO PRODUKT(NAME,ID) VALUES(@NAME,@ID)", Con);
                        Com.Parameters.AddWithValue("NAME", Value);
                        Com.Parameters.AddWithValue("ID", Key1);
                        Com.ExecuteNonQuery();

                        Con.Close();
                    }
                    catch (System.Data.SQLite.SQLiteException)
                    {
                        MessageBox.Show("Ошибка создания артикула " + Value + " " + Key1);
                    }
                }

                // This message appears after the loop even if some inserts failed.
                MessageBox.Show("Импорт завершен!");
            }
        }
        
        // Открытие окна "Отчет остатки"
        private void отчетОстаткиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening the report resets it: the date is set to now, the checkbox is cleared, and
            // the filter boxes are emptied.
            Text = "Управление магазином - Отчет остатки";
            
            this.dateTail.Value = DateTime.Now;
            this.checkTail.Checked = false;
            
            BoxObject.Items.Clear();
            TailArt.Clear();
            TailKod.Clear();
            TailName.Clear();
            TailSize.Clear();
            // ObjectsIDList runs parallel to BoxObject.Items, so index k in the combo box maps to
            // ObjectsIDList[k]. The "Все" entry at index 0 is paired with -1.
            ObjectsIDList = new System.Collections.Generic.List<int>();
            BoxObject.Items.Add("Все");
            ObjectsIDList.Add(-1);

            System.Data.SQLite.SQLiteConnection Con = new System.Data.SQLite.SQLiteConnection(connectionString);
            try
            {
                Con.Open();

                System.Data.SQLite.SQLiteCommand Com = Con.CreateCommand();
                Com.CommandText = "SELECT ID,NAME FROM OBJECTS ORDER by ID;";

                System.Data.IDataReader Read = Com.ExecuteReader();
                // Objects are added in ID order, keeping each name and its ID at the same index in
                // both lists.
                while (Read.Read())
                {
                    // Строка значения
                    BoxObject.Items.Add(Convert.ToString(Read["NAME"]));
                    // Внутренний код значение
                    ObjectsIDList.Add(Convert.ToInt32(Read["ID"]));
                }

                Read.Close();
                Con.Close();
            }
            catch (System.Data.SQLite.SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            // Index 0 ("Все") is selected even if the query failed and it is the only entry.
            BoxObject.SelectedIndex = 0;
            tabControle.SelectedTab = PageReportsTailings;
        }
    }
}
