/*
 * Edits, saves and prints the goods lines of an incoming invoice. Each tab holds a grid with a
 * fixed column layout: columns 0 to 6 are article, name, code, cost, sale, minimum sale and
 * maximum sale; columns from 7 up to the second-to-last are counts, with the size taken from the
 * header text; the last column is the row total. Tab selection sets invoiceInTab, which the add
 * button uses to pick the target grid. Saving writes every tab's grid back to INVOICE_PRODUKT_IN
 * inside one transaction. Printing reads the posted lines back and lays them out in Excel, one
 * sheet per destination object, in fixed-height blocks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;
using MSO.Excel;

namespace ShoeStore
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Inserts or updates one PRICE row keyed by (ART, CODE). It first counts matching rows to
        /// choose UPDATE or INSERT, then binds the same parameter set to whichever command was
        /// chosen. ARTICUL and CODE must parse as Int32 and COST as decimal, or Convert throws.
        /// Empty sale fields are stored as 0. The method uses the caller's open connection and
        /// neither opens nor closes it.
        /// </summary>
        private void updatePrice(SQLiteConnection conn, string ARTICUL, string CODE, string COST,string SALE,string MIN_SALE,string MAX_SALE)
        {
            // With no cost there is nothing to store, so neither PRICE statement runs.
            if (COST == "") return;
            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = "SELECT COUNT (*) FROM PRICE WHERE ART=@ART AND CODE =@CODE;";
            command.Parameters.AddWithValue("ART", Convert.ToInt32(ARTICUL));
            command.Parameters.AddWithValue("CODE", Convert.ToInt32(CODE));
            bool inDB = Convert.ToInt16(command.ExecuteScalar()) != 0;

            if (inDB)
            {
                string sql = "UPDATE PRICE SET COST = @COST, SALE=@SALE, MIN_SALE=@MIN_SALE ,MAX_SALE=@MAX_SALE WHERE ART = @ART AND CODE=@CODE;";
                // This replaces the counting command with a new one, so the parameters bound above
                // are gone and are bound again after the branch.
                command = new SQLiteCommand(sql, conn);

            }
            else
            {
                string sql = "INSERT INTO PRICE(ART,CODE,COST,SALE,MIN_SALE,MAX_SALE) VALUES(@ART,@CODE,@COST,@SALE,@MIN_SALE,@MAX_SALE)";
                command = new SQLiteCommand(sql, conn);
            }
            command.Parameters.AddWithValue("ART", Convert.ToInt32(ARTICUL));
            command.Parameters.AddWithValue("CODE", Convert.ToInt32(CODE));
            command.Parameters.AddWithValue("COST", Convert.ToDecimal(COST));
            // The literal 0 is promoted to decimal, so an empty field and a typed value bind with
            // the same type.
            command.Parameters.AddWithValue("SALE", (SALE == "" ? 0 : Convert.ToDecimal(SALE)));
            command.Parameters.AddWithValue("MIN_SALE", (MIN_SALE == "" ? 0 : Convert.ToDecimal(MIN_SALE)));
            command.Parameters.AddWithValue("MAX_SALE", (MAX_SALE == "" ? 0 : Convert.ToDecimal(MAX_SALE)));
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Remembers the active tab so button29_Click adds rows to that tab's grid. A negative
        /// index (no tab selected) leaves the previous value in place.
        /// </summary>
        private void tabControlIn_Selected(object sender, TabControlEventArgs e)
        {
            if (!((sender as TabControl).SelectedIndex < 0))
            {
                invoiceInTab = (sender as TabControl).SelectedIndex;

            }
        }

        /// <summary>
        /// Appends one row to the current tab's grid from the Add* text boxes. Article, name and
        /// code are required. The four price fields may be empty and are then copied as empty
        /// strings into columns 3 to 6.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            if (AddartIn.Text == "" || AddNameIn.Text == "" || AddKodIn.Text == "")
            {
                MessageBox.Show("Заполните все поля");
            }
            else
            {
                ListGridView[invoiceInTab].Rows.Add(1);
                ListGridView[invoiceInTab][0, ListGridView[invoiceInTab].RowCount - 1].Value = AddartIn.Text;
                ListGridView[invoiceInTab][1, ListGridView[invoiceInTab].RowCount - 1].Value = AddNameIn.Text;
                ListGridView[invoiceInTab][2, ListGridView[invoiceInTab].RowCount - 1].Value = AddKodIn.Text;
                ListGridView[invoiceInTab][3, ListGridView[invoiceInTab].RowCount - 1].Value = AddCostIn.Text;
                ListGridView[invoiceInTab][4, ListGridView[invoiceInTab].RowCount - 1].Value = AddSaleIn.Text;
                ListGridView[invoiceInTab][5, ListGridView[invoiceInTab].RowCount - 1].Value = AddMinSaleIn.Text;
                ListGridView[invoiceInTab][6, ListGridView[invoiceInTab].RowCount - 1].Value = AddMaxSaleIn.Text;
                
            }
        }

        /// <summary>
        /// Attaches the digit filter only while a size-count cell (column 7 through Count-2) is
        /// being edited. The editing control is reused from cell to cell, so the handler is removed
        /// first. Without that step, handlers would stack up, and descriptive or total cells edited
        /// later would keep the filter. The cast assumes the column edits through a TextBox.
        /// </summary>
        private void dataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
            if ((sender as DataGridView).CurrentCell.ColumnIndex > 6 & (sender as DataGridView).CurrentCell.ColumnIndex < (sender as DataGridView).Columns.Count - 1)
            {
                TextBox tb = (TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }
        /// <summary>
        /// Drops every typed character except digits and Backspace, so count cells receive only
        /// unsigned whole numbers.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Recomputes the current row's total from its size columns (7 to Count-2) and writes it as
        /// text into the last column. For example, cells "2", empty and "3" give "5". Null cells
        /// add 0, because Convert.ToInt32 of a null object returns 0.
        /// </summary>
        private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int count = 0;
            for (int j = 7; j < (sender as DataGridView).Columns.Count - 1; j++)
            {
                if ((sender as DataGridView)[j, (sender as DataGridView).CurrentCell.RowIndex].Value != "")
                    count = count + Convert.ToInt32((sender as DataGridView)[j, (sender as DataGridView).CurrentCell.RowIndex].Value);
            }
            (sender as DataGridView)[(sender as DataGridView).Columns.Count - 1, (sender as DataGridView).CurrentCell.RowIndex].Value = Convert.ToString(count);
        }

        /// <summary>
        /// Replaces the stored lines of invoice InvoiceIn.Text with the contents of all tab grids.
        /// One database row is created per grid row and size whose count is neither empty nor "0".
        /// Each tab's rows go out as a single multi-statement command. Columns 0 to 2 are read with
        /// ToString, so they must not be null. Only SQLiteException is caught; it rolls back the
        /// transaction, so the previous lines stay.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteTransaction transaction = null;
            try
            {
                conn.Open();
                // строки накладной заменяются целиком или, при ошибке, остаются прежними
                transaction = conn.BeginTransaction();
                SQLiteCommand command;
                
                string KOD_INVOICE = InvoiceIn.Text;
                // проверяем наличие уже введённых строк, если они есть , то удаляем их
                command = conn.CreateCommand();
                // Deleting first means that saving the same invoice twice replaces its lines
                // instead of duplicating them. The delete is rolled back together with the inserts
                // if an insert fails.
                command.CommandText = "DELETE FROM INVOICE_PRODUKT_IN WHERE ID_INVOICE = @ID_INVOICE; ";
                command.Parameters.AddWithValue("ID_INVOICE", KOD_INVOICE);
                command.ExecuteNonQuery();
                // выбор в базе последний счётчик строки для добавления новых строк
                command = conn.CreateCommand();
                // COUNTER is numbered per object (ID_OBJECTS), not per invoice. IFNULL makes the
                // first counter 1 when the object has no lines yet; if the maximum is 41,
                // numbering starts at 42.
                command.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM INVOICE_PRODUKT_IN WHERE ID_OBJECTS=@ID_OBJECTS;";
                command.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                int countStart = Convert.ToInt32(command.ExecuteScalar()) + 1;
                // внесение в базу строк из списка

                for (int j = 0; j < ListTabPage.Count; j++)
                {

                    
                    // One command per tab: CommandText grows by one INSERT for each nonzero cell
                    // and is executed once after the tab's rows are done.
                    command = conn.CreateCommand();
                    command.CommandText = ""; 
                    // The tab's Tag supplies ID_OBJECTS_IN for every line from that tab. Printing
                    // joins this value to OBJECTS.ID and groups sheets by it.
                    string shet = Convert.ToString(ListTabPage[j].Tag);
                    for (int i = 0; i < ListGridView[j].Rows.Count; i++)
                    {
                        
                        string invoice_ARTICUL = ListGridView[j][0, i].Value.ToString();
                        string invoice_NAME = ListGridView[j][1, i].Value.ToString();
                        string invoice_CODE = ListGridView[j][2, i].Value.ToString();
                        // Empty price cells are stored as empty strings here, not converted to 0
                        // as in updatePrice.
                        string invoice_COST = (ListGridView[j][3, i].Value == null ? "" : ListGridView[j][3, i].Value.ToString());
                        string invoice_SALE = (ListGridView[j][4, i].Value == null ? "" : ListGridView[j][4, i].Value.ToString());
                        string invoice_MIN_SALE = (ListGridView[j][5, i].Value == null ? "" : ListGridView[j][5, i].Value.ToString());
                        string invoice_MAX_SALE  = (ListGridView[j][6, i].Value == null ? "" : ListGridView[j][6, i].Value.ToString());
                        for (int k = 7; k < ListGridView[j].Columns.Count - 1; k++)
                        {
                            // Size comes from the column header, so a header's text is what gets
                            // stored in SIZE.
                            string invoice_SIZE = ListGridView[j].Columns[k].HeaderText;
                            // A null or empty cell is treated as "0", and the check below then
                            // skips it.
                            string invoice_COUNT = "0";
                            if (ListGridView[j][k, i].Value != null)
                                if (ListGridView[j][k, i].Value.ToString() != "") invoice_COUNT = ListGridView[j][k, i].Value.ToString();

                            if (invoice_COUNT != "0")
                            {
                                // The row ID combines counter and object, e.g. counter 42 for
                                // object 3 gives "42/3".
                                string rowId = Convert.ToString(countStart) + '/' + Convert.ToString(KodObjects.Value);
                                string rowKey = Convert.ToString(countStart);
                                // Every per-line parameter gets the counter as a suffix (for
                                // example @ARTICUL42), so the statements joined into one batch do
                                // not share names. @ID_OBJECTS, @ID_INVOICE and @ID_USERS are
                                // identical for all lines and are bound once below.
                                command.CommandText = command.CommandText + @" insert into INVOICE_PRODUKT_IN (ID,COUNTER,ID_OBJECTS,ID_INVOICE,ID_OBJECTS_IN,ARTICUL,NAME,CODE,SIZE,COUNT,ID_USERS,COST,SALE, MIN_SALE, MAX_SALE) values(@ID" + rowKey + ",@COUNTER" + rowKey + ",@ID_OBJECTS,@ID_INVOICE,@ID_OBJECTS_IN" + rowKey + ",@ARTICUL" + rowKey + ",@NAME" + rowKey + ",@CODE" + rowKey + ",@SIZE" + rowKey + ",@COUNT" + rowKey + ",@ID_USERS,@COST" + rowKey + ",@SALE" + rowKey + ",@MIN_SALE" + rowKey + ",@MAX_SALE" + rowKey + ");";
                                command.Parameters.AddWithValue("ID" + rowKey, rowId);
                                command.Parameters.AddWithValue("COUNTER" + rowKey, countStart);
                                command.Parameters.AddWithValue("ID_OBJECTS_IN" + rowKey, shet);
                                command.Parameters.AddWithValue("ARTICUL" + rowKey, invoice_ARTICUL);
                                command.Parameters.AddWithValue("NAME" + rowKey, invoice_NAME);
                                command.Parameters.AddWithValue("CODE" + rowKey, invoice_CODE);
                                command.Parameters.AddWithValue("SIZE" + rowKey, invoice_SIZE);
                                command.Parameters.AddWithValue("COUNT" + rowKey, invoice_COUNT);
                                command.Parameters.AddWithValue("COST" + rowKey, invoice_COST);
                                command.Parameters.AddWithValue("SALE" + rowKey, invoice_SALE);
                                command.Parameters.AddWithValue("MIN_SALE" + rowKey, invoice_MIN_SALE);
                                command.Parameters.AddWithValue("MAX_SALE" + rowKey, invoice_MAX_SALE);
                                // The counter keeps running across tabs, so IDs and COUNTER values
                                // do not repeat within one save.
                                countStart++;
                            }
                        }
                    }
                    // A tab with no nonzero counts produces no statements and is not executed.
                    if (command.CommandText != "")
                    {
                        command.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                        command.Parameters.AddWithValue("ID_INVOICE", KOD_INVOICE);
                        command.Parameters.AddWithValue("ID_USERS", ActivUser);
                        // System.Data.SQLite runs each semicolon-separated statement of the batch
                        // in turn.
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
                conn.Close();
                MessageBox.Show("Данные сохранены");
            }
            catch (System.Data.SQLite.SQLiteException)
            {
                // transaction is still null when Open or BeginTransaction failed, so there is
                // nothing to roll back.
                if (transaction != null) transaction.Rollback();
                conn.Close();
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        /// <summary>
        /// Prints the selected invoice to a new Excel workbook. The invoice must have a non-empty
        /// third column in the list (posted), and the second column supplies the invoice ID. Lines
        /// are sorted by destination object, article, code and size. Each object gets its own
        /// sheet. Consecutive lines with the same article and code share one sheet row, with their
        /// counts placed in size columns. Each sheet is cut into 33-row blocks, each with its own
        /// header and signature line.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (listViewInvoiceIn.SelectedItems.Count > 0)
            {
                if (listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[2].Text == "")
                {
                    MessageBox.Show("Следует сначала провести накладную");
                    return;
                }
            }else return;
            try
            {
                Excel excel = new Excel();
                excel.NewDocument();

                SQLiteConnection conn;

                conn = new SQLiteConnection(connectionString);
                conn.Open();
                SQLiteCommand command;
                
                command = conn.CreateCommand();
                // COALESCE makes missing prices print as blanks. The implicit joins drop any line
                // without a matching OBJECTS or INVOICE_IN row.
                command.CommandText = @"SELECT COALESCE(INVOICE_PRODUKT_IN.COST,'') as COST,COALESCE(INVOICE_PRODUKT_IN.SALE,'') as SALE,COALESCE(INVOICE_PRODUKT_IN.MIN_SALE,'') as MIN_SALE,COALESCE(INVOICE_PRODUKT_IN.MAX_SALE,'') as MAX_SALE,"
                    +@"INVOICE_PRODUKT_IN.ID_INVOICE,INVOICE_PRODUKT_IN.ID_OBJECTS_IN,INVOICE_PRODUKT_IN.ARTICUL,INVOICE_PRODUKT_IN.NAME,INVOICE_PRODUKT_IN.CODE,INVOICE_PRODUKT_IN.SIZE,INVOICE_PRODUKT_IN.COUNT,INVOICE_PRODUKT_IN.ID_USERS,"
                    +@"OBJECTS.NAME AS OBJECTNAME,INVOICE_IN.DATE,INVOICE_IN.SIZE1,INVOICE_IN.SIZE2 "
                    + @"FROM INVOICE_PRODUKT_IN,OBJECTS,INVOICE_IN WHERE INVOICE_PRODUKT_IN.ID_INVOICE=@ID_INVOICE AND OBJECTS.ID=INVOICE_PRODUKT_IN.ID_OBJECTS_IN AND INVOICE_IN.ID=INVOICE_PRODUKT_IN.ID_INVOICE "
                    + @"ORDER BY INVOICE_PRODUKT_IN.ID_OBJECTS_IN,INVOICE_PRODUKT_IN.ARTICUL,INVOICE_PRODUKT_IN.CODE,INVOICE_PRODUKT_IN.SIZE ASC;";
                command.Parameters.AddWithValue("ID_INVOICE", listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[1].Text);
                System.Data.IDataReader read = command.ExecuteReader();

                // Column letters are kept as character codes (65 is 'A', 72 is 'H'), so only
                // single letters up to 'Z' can be produced. Sizes start at H and one column
                // follows for the total, which leaves room for at most 18 sizes. SummCellCount is
                // the current sheet row's total, OneCount the running total of the block, and
                // SummCellPage the number of blocks started on the current sheet.
                string ID_OBJECTS_IN = "";
                int Page = 1;
                int StartPosEnd = 65, StartPosEndItog = 0;
                int row = 0, OneCount = 0, SummCellCount=0,SummCellPage=0;
                int StopCount = 30;
                string OldArticul = "",OldCode="";
                while (read.Read())
                {
                    // A new destination object starts a new sheet. Sheets 1 to 3 are renamed and
                    // opened, and any later ones are added.
                    if (ID_OBJECTS_IN != Convert.ToString(read["ID_OBJECTS_IN"]))
                    {
                        ID_OBJECTS_IN = Convert.ToString(read["ID_OBJECTS_IN"]);
                        if (Page>3)
                            excel.AddNewPage(Convert.ToString(read["OBJECTNAME"]));
                        else
                        {
                            excel.ReNamePage(Page, Convert.ToString(read["OBJECTNAME"]));
                            excel.OpenWorksheet(Page);
                        }
                        excel.SetPaperSize(Excel.xlPaperSize.xlPaperA4);
                        excel.SetOrientation(Excel.XlPageOrientation.xlLandscape);
                        excel.SetFont("A1:AA200", new System.Drawing.Font("Calibri", 11f), false, false);
                        excel.SetHorisontalAlignment("A1:AA200", 3);
                        excel.SetColumnWidth("A1", 6);
                        excel.SetColumnWidth("B1", 26);
                        excel.SetColumnWidth("C1", 6);//код
                        excel.SetColumnWidth("D1", 6);//цена
                        excel.SetColumnWidth("E1", 6);//скидка
                        excel.SetColumnWidth("F1", 6);//мин.скидка
                        excel.SetColumnWidth("G1", 6);//макс.скидка


                        // Per-sheet state is reset. SummCellPage = 0 forces the first line of the
                        // sheet to write a block header.
                        StartPosEnd = 65;
                        StartPosEndItog = 0;
                        row = 3;
                        OneCount = 0;
                        SummCellCount = 0;
                        SummCellPage = 0;
                        StopCount = 30;
                        Page++;
                        OldArticul = "";
                        OldCode = "";
                    }
                    // A new sheet row is started only when article or code changes. The ORDER BY
                    // keeps all sizes of one article and code together.
                    if (OldArticul != Convert.ToString(read["ARTICUL"]) || OldCode != Convert.ToString(read["CODE"]))
                    {
                        row++;
                        // A header is written for the first block, or once the row reaches
                        // StopCount.
                        if (SummCellPage == 0 || row >= StopCount)
                        {
                            if (SummCellPage == 0)
                            {
                                row = 1;
                                OldArticul = "";
                                OldCode = "";
                            }
                            else
                            {
                                // Block p starts at row 33p+1 (34p - p + 1); for example, p = 1
                                // gives row 34, and StopCount becomes 63. The first block starts
                                // at row 1 and its data runs from row 3 to row 29.
                                row = 34 * SummCellPage - SummCellPage + 1;
                                StopCount = 30 + 33 * SummCellPage;
                            }

                            SummCellPage++;
                            excel.SetValue("A" + Convert.ToString(row + 1), "АРТИКУЛ");
                            excel.SetValue("B" + Convert.ToString(row), "Дата " + Convert.ToDateTime(read["DATE"]).ToString("dd.MM.yyyy"));//дата
                            excel.SetValue("B" + Convert.ToString(row + 1), "ФИРМА");
                            excel.SetMerge("C" + Convert.ToString(row) + ":H" + Convert.ToString(row), true);//сливаем ячейки
                            excel.SetValue("C" + Convert.ToString(row), "Магазин " + Convert.ToString(read["OBJECTNAME"]));//название магазина
                            excel.SetValue("B" + Convert.ToString(row + 1), "ФИРМА");
                            excel.SetValue("C" + Convert.ToString(row + 1), "КОД");
                            excel.SetValue("D" + Convert.ToString(row + 1), "ЦЕНА");
                            excel.SetValue("E" + Convert.ToString(row + 1), "СКИДКА");
                            excel.SetValue("F" + Convert.ToString(row + 1), "МИН.СКИДКА");
                            excel.SetValue("G" + Convert.ToString(row + 1), "МАКС.СКИДКА");
                            // The signature line sits at the foot of each block: row 32 for the
                            // first block, row 65 for the second.
                            excel.SetMerge("H" + Convert.ToString(32 + (SummCellPage - 1) * 33) + ":L" + Convert.ToString(32 + (SummCellPage - 1) * 33), true);
                            excel.SetValue("B" + Convert.ToString(32 + (SummCellPage - 1) * 33), "Отпустил:___________________");
                            excel.SetValue("F" + Convert.ToString(32 + (SummCellPage - 1) * 33), "Принял:_____________________");

                            StartPosEnd = 72;

                            row++;
                            // Size captions fill the caption row from column H, one per size from
                            // SIZE1 to SIZE2 of the invoice.
                            for (int i = Convert.ToInt32(read["SIZE1"]); i <= Convert.ToInt32(read["SIZE2"]); i++)
                            {
                                excel.SetValue((char)StartPosEnd + "" + Convert.ToString(row), Convert.ToString(i));
                                // Column widths apply to the whole sheet, so they are set only
                                // while drawing the first block.
                                if (SummCellPage == 1) excel.SetColumnWidth((char)StartPosEnd + "1", 4);
                                StartPosEnd++;
                            }
                            excel.SetValue((char)(StartPosEnd - 2) + "" + Convert.ToString(row-1), "№");
                            excel.SetValue((char)(StartPosEnd - 1) + "" + Convert.ToString(row-1), Convert.ToString(SummCellPage));
                            // Rewrites "of N" next to every block header drawn so far (rows 1, 34,
                            // 67…), so all blocks show the current block count.
                            for (int i = 0; i < SummCellPage; i++) 
                                excel.SetValue((char)StartPosEnd + "" + Convert.ToString(34 * i-i+1), "из  " + Convert.ToString(SummCellPage));

                            excel.SetValue((char)StartPosEnd + "" + Convert.ToString(row), "ШТУК");
                            excel.SetColumnWidth((char)StartPosEnd + "" + Convert.ToString(row-1),7); //Установка ширины

                            // The column after the last size holds totals; StartPosEnd goes back
                            // to 'A' for the data cells.
                            StartPosEndItog = StartPosEnd;
                            excel.SetBorderStyle("A" + Convert.ToString(row) + ":" + (char)StartPosEnd + Convert.ToString(row), 1, Excel.XlBorderWeight.xlMedium);
                            StartPosEnd = 65;
                            OneCount = 0;
                            row++;
                        }
                        OldArticul = Convert.ToString(read["ARTICUL"]);
                        OldCode = Convert.ToString(read["CODE"]);
                        // The row total restarts for each new article and code row, while OneCount
                        // keeps growing across the block.
                        SummCellCount = 0;
                        
                    }
                    excel.SetValue((char)StartPosEnd + "" + Convert.ToString(row), Convert.ToString(read["ARTICUL"]));
                    excel.SetValue((char)(StartPosEnd + 1) + "" + Convert.ToString(row), Convert.ToString(read["NAME"]));
                    excel.SetValue((char)(StartPosEnd + 2) + "" + Convert.ToString(row), Convert.ToString(read["CODE"]));
                    excel.SetValue((char)(StartPosEnd + 3) + "" + Convert.ToString(row), Convert.ToString(read["COST"]));
                    excel.SetValue((char)(StartPosEnd + 4) + "" + Convert.ToString(row), Convert.ToString(read["SALE"]));
                    excel.SetValue((char)(StartPosEnd + 5) + "" + Convert.ToString(row), Convert.ToString(read["MIN_SALE"]));
                    excel.SetValue((char)(StartPosEnd + 6) + "" + Convert.ToString(row), Convert.ToString(read["MAX_SALE"]));
                    // Count goes to column H plus the offset of the size from SIZE1. For example,
                    // SIZE1 36 and SIZE 38 give 'A'+7+2 = 'J'. SIZE must be numeric.
                    excel.SetValue((char)(StartPosEnd + 7 + Convert.ToInt32(read["SIZE"]) - Convert.ToInt32(read["SIZE1"])) + "" + Convert.ToString(row), Convert.ToString(read["COUNT"]));
                    SummCellCount = SummCellCount + Convert.ToInt32(read["COUNT"]);
                    OneCount = OneCount + Convert.ToInt32(read["COUNT"]);
                    // Both totals are rewritten after every line. The block total at row+1 is
                    // overwritten by the next line's row total, so only the value under the last
                    // row remains.
                    excel.SetValue((char)StartPosEndItog + "" + Convert.ToString(row), Convert.ToString(SummCellCount));
                    excel.SetValue((char)StartPosEndItog + "" + Convert.ToString(row+1), Convert.ToString(OneCount));

                    excel.SetBorderStyle("A" + Convert.ToString(row) + ":" + (char)StartPosEndItog + Convert.ToString(row), 1, Excel.XlBorderWeight.xlThin);
                    excel.SetBorderStyle((char)StartPosEndItog + "" + Convert.ToString(row+1), 1, Excel.XlBorderWeight.xlThin);
                }

                read.Close();
                conn.Close();

                // The filled workbook is only shown; nothing here saves it.
                excel.Visible = true;


            }
            catch (System.Data.SQLite.SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

    }
}
