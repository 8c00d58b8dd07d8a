/*
 * Builds an Excel report of stock on hand from the SQLite tables COMING and EXPENSE. For each
 * chosen object the click handler runs two queries with the same filters. Each query sums its
 * counts per article, code and size and sorts the rows the same way. The handler then steps
 * through both readers together, like a merge join, and lays each article/code group out as a
 * caption line, a size row and a quantity row that grow to the right. It writes per-size net
 * quantities, a running group total, a total per object and, for "Все", a total over all objects,
 * then shows the workbook.
 */
namespace ShoeStore {
    using System;
    using System.Drawing;
    using System.Data;
    using System.Data.SQLite;
    using System.Windows.Forms;
    using Excel = MSO.Excel.Excel;

    
    public partial class MainForm : Form {
        /// <summary>
        /// Runs on the UI thread from start to finish and updates labelcount as it goes. Any
        /// failure other than SQLiteException is not caught here: a non-integer ARTICUL, CODE, SIZE
        /// or count makes Convert.ToInt32 throw, and that exception leaves the handler.
        /// </summary>
        void buttonReportsTailings_Click(object sender, EventArgs e) {
            try {
                labelcount.Text = "";
                // These flags are true while the EXPENSE reader (hasExpenseRow) or the COMING
                // reader (hasComingRow) is positioned on a current row. The merge loop keeps going
                // while either one is true.
                Boolean hasExpenseRow = true;
                Boolean hasComingRow = true;
                // These hold the key of the last row written, so the next row can tell whether it
                // continues the current article/code group. Only LastArticul and LastCode are
                // compared; LastSize is assigned but never read in this method.
                Int32 LastArticul = 0;
                Int32 LastCode = 0;
                Int32 LastSize = 0;
                // count is the number of merge steps taken for the current object, used only for
                // the progress label.
                Int32 count = 0;
                // k is a character code used as the current Excel column letter: 65 is 'A', so
                // (char)k gives "A", and k + 1 gives "B". The first column of a group holds the
                // row labels, and each size moves k one column to the right.
                int k = 65;
                // objectTotal is the net quantity for the current object, AllCount adds the
                // objectTotal of every object, and articleTotal is the running net quantity of the
                // current article/code group.
                int objectTotal = 0;
                int AllCount = 0;
                int articleTotal = 0;
                // Opens a new workbook through the wrapper. Every later SetValue, SetFont,
                // SetBorderStyle and SetColor call writes to this document, and it is only shown
                // at the end.
                Excel excel1 = new Excel();
                excel1.NewDocument();
                Font F = new Font("Times New Roman", 12);
                // Row 1 spans columns A to O as a single bold title cell.
                excel1.SetMerge("A1:O1", true);
                excel1.SetFont("A1", F, true, false);
                // When checkTail is checked, the title names the chosen date and the queries below
                // keep only rows up to that date. Otherwise the title is stamped with the current
                // time and no date filter is added.
                if (checkTail.Checked) {
                    excel1.SetValue("A1", "Остатки товара по  " + dateTail.Value.ToString("dd.MM.yyyy") + " 23:59:59");
                } else {
                    excel1.SetValue("A1", "Остатки товара на  " + System.DateTime.Now.ToString("dd.MM.yy HH:mm:ss"));
                }
                excel1.SetMerge("A2:O2", true);
                excel1.SetFont("A2", F, true, false);
                // Sets a width of 12 for columns A through O, which is where group captions and
                // size columns go.
                excel1.SetColumnWidth("A1:O1", 12);
                // IndexObject is the position of the current object in BoxObject.Items.
                // ObjectsIDList is indexed with the same position to get the ID_OBJECTS value.
                int IndexObject = 0;
                int objectsEnd = 1;
                // The loop below starts at i = 1. With a single object, objectsEnd = 2 makes it
                // run exactly once, and IndexObject is then taken from SelectedIndex. With "Все"
                // it visits items 1 to Count-1, so item 0 is never reported. If Count is 1 or
                // less, nothing is written apart from the title and the final total.
                if (BoxObject.Text != "Все") {
                    objectsEnd = 2;
                } else {
                    objectsEnd = BoxObject.Items.Count;
                }
                // headerrownumber is the next free worksheet row, shared by all objects. Rows 1
                // and 2 are the title rows, so the first object label lands on row 3.
                int headerrownumber = 2;
                for (int i = 1; i < objectsEnd; i++) {
                    // Each object gets a bold label row, and then headerrownumber moves on to the
                    // first group caption row.
                    headerrownumber += 1;
                    excel1.SetFont("A" + Convert.ToString(headerrownumber), F, true, false);
                    if (BoxObject.Text != "Все") {
                        excel1.SetValue("A" + Convert.ToString(headerrownumber), "По объекту : " + BoxObject.Text);
                        IndexObject = BoxObject.SelectedIndex;
                    } else {
                        excel1.SetValue("A" + Convert.ToString(headerrownumber), "По объекту : " + BoxObject.Items[i].ToString());
                        IndexObject = i;
                    }
                    headerrownumber += 1;
                    // Each query has its own connection and command. Both readers stay open
                    // together while the merge loop advances them independently, and both
                    // connections are closed after the loop.
                    SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString);
                    SQLiteConnection m_dbConnection2 = new SQLiteConnection(connectionString);
                    m_dbConnection.Open();
                    m_dbConnection2.Open();
                    SQLiteCommand command = m_dbConnection.CreateCommand();
                    SQLiteCommand command2 = m_dbConnection2.CreateCommand();
                    // The two queries differ only in table and alias name. Each returns one row
                    // per article, product name, code and size with that key's summed count. The
                    // merge walk below depends on their column lists, groupings and orderings
                    // staying in step.
                    command.CommandText = "SELECT  COMING.ARTICUL,PRODUKT.NAME,COMING.CODE,COMING.SIZE,SUM(COMING.COUNT) AS COMING_COUNT FROM COMING,PRODUKT ";
                    command2.CommandText = "SELECT  EXPENSE.ARTICUL,PRODUKT.NAME,EXPENSE.CODE,EXPENSE.SIZE,SUM(EXPENSE.COUNT) AS EXPENSE_COUNT FROM EXPENSE,PRODUKT ";
                    // needWhere is cleared straight after the WHERE clause is added. From then on
                    // every optional filter is appended with AND, so the WHERE branches inside the
                    // filter blocks are never taken.
                    Boolean needWhere = true;
                    command.CommandText = command.CommandText + " WHERE COMING.ARTICUL= PRODUKT.ID AND ID_OBJECTS=" + Convert.ToString(ObjectsIDList[IndexObject]);
                    command2.CommandText = command2.CommandText + " WHERE EXPENSE.ARTICUL= PRODUKT.ID AND EXPENSE.ID_OBJECTS=" + Convert.ToString(ObjectsIDList[IndexObject]);
                    needWhere = false;
                    // The same cutoff value goes to both queries, so receipts and issues are
                    // counted up to the same moment.
                    if (checkTail.Checked) {
                        command.CommandText = command.CommandText + " AND COMING.DATE <= @DATES ";
                        command2.CommandText = command2.CommandText + " AND EXPENSE.DATE <= @DATES ";
                        command.Parameters.AddWithValue("DATES", DateTimeSQLiteFinish(dateTail.Value));
                        command2.Parameters.AddWithValue("DATES", DateTimeSQLiteFinish(dateTail.Value));
                    }
                    // An article filter is added only when the text box is non-empty. The text is
                    // bound as a parameter on both commands, so both sides are narrowed the same
                    // way; the code and size filters below follow the same pattern.
                    if (TailArt.Text != "") {
                        if (needWhere) {
                            command.CommandText = command.CommandText + " WHERE COMING.ARTICUL=@ARTICUL";
                            command2.CommandText = command2.CommandText + " WHERE EXPENSE.ARTICUL=@ARTICUL";
                        } else {
                            command.CommandText = command.CommandText + " AND COMING.ARTICUL=@ARTICUL";
                            command2.CommandText = command2.CommandText + " AND EXPENSE.ARTICUL=@ARTICUL";
                        }
                        command.Parameters.AddWithValue("ARTICUL", TailArt.Text);
                        command2.Parameters.AddWithValue("ARTICUL", TailArt.Text);
                        needWhere = false;
                    }
                    if (TailKod.Text != "") {
                        if (needWhere) {
                            command.CommandText = command.CommandText + " WHERE COMING.CODE=@CODE";
                            command2.CommandText = command2.CommandText + " WHERE EXPENSE.CODE=@CODE";
                        } else {
                            command.CommandText = command.CommandText + " AND COMING.CODE=@CODE";
                            command2.CommandText = command2.CommandText + " AND EXPENSE.CODE=@CODE";
                        }
                        command.Parameters.AddWithValue("CODE", TailKod.Text);
                        command2.Parameters.AddWithValue("CODE", TailKod.Text);
                        needWhere = false;
                    }
                    if (TailSize.Text != "") {
                        if (needWhere) {
                            command.CommandText = command.CommandText + " WHERE COMING.SIZE=@SIZE";
                            command2.CommandText = command2.CommandText + " WHERE EXPENSE.SIZE=@SIZE";
                        } else {
                            command.CommandText = command.CommandText + " AND COMING.SIZE=@SIZE";
                            command2.CommandText = command2.CommandText + " AND EXPENSE.SIZE=@SIZE";
                        }
                        command.Parameters.AddWithValue("SIZE", TailSize.Text);
                        command2.Parameters.AddWithValue("SIZE", TailSize.Text);
                        needWhere = false;
                    }
                    // Sorting by ARTICUL, CODE and SIZE in ascending order on both sides is what
                    // lets the loop compare the two current rows and always advance the one with
                    // the smaller key.
                    command.CommandText = command.CommandText + " GROUP BY COMING.ARTICUL,PRODUKT.NAME,COMING.CODE,COMING.SIZE ORDER BY COMING.ARTICUL ASC,COMING.CODE,COMING.SIZE;";
                    command2.CommandText = command2.CommandText + " GROUP BY EXPENSE.ARTICUL,PRODUKT.NAME,EXPENSE.CODE,EXPENSE.SIZE ORDER BY EXPENSE.ARTICUL ASC,EXPENSE.CODE,EXPENSE.SIZE;";
                    // COMING rows are read through reader and EXPENSE rows through reader2. Every
                    // branch below reads one or both of them.
                    IDataReader reader = command.ExecuteReader();
                    IDataReader reader2 = command2.ExecuteReader();
                    // Resets all per-object state, so group detection, column position and totals
                    // never carry over from the previous object.
                    hasExpenseRow = true;
                    hasComingRow = true;
                    count = 0;
                    objectTotal = 0;
                    k = 65;
                    LastArticul = 0;
                    LastCode = 0;
                    LastSize = 0;
                    articleTotal = 0;
                    // Primes both readers. If a query returns no rows, its flag is false from the
                    // start and only the other side is walked.
                    if (!reader2.Read()) hasExpenseRow = false;
                    if (!reader.Read()) hasComingRow = false;
                    // Each pass handles exactly one case and advances at least one reader. Case 1:
                    // only COMING is left. Case 2: only EXPENSE is left. Case 3: both have rows,
                    // and then their keys decide. The loop ends when both readers are exhausted.
                    while (hasExpenseRow == true || hasComingRow == true) {
                        // Only receipts remain, so each row is written as a positive quantity.
                        if (hasExpenseRow == false && hasComingRow == true) {
                            // The row continues the open group, so it goes in the next column of
                            // the two rows already written. Those rows are headerrownumber-2
                            // (sizes) and headerrownumber-1 (quantities), because headerrownumber
                            // was moved past them when the group opened.
                            if (Convert.ToInt32(reader["ARTICUL"]) == LastArticul && Convert.ToInt32(reader["CODE"]) == LastCode) {
                                // Borders the new size column and the "Всего" column next to it.
                                // The size value then overwrites the "Всего" cell the previous
                                // size left in this column.
                                excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber - 2) + ":" + ((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1 - 2), 1, Excel.XlBorderWeight.xlThin);
                                objectTotal += Convert.ToInt32(reader["COMING_COUNT"]);
                                articleTotal += Convert.ToInt32(reader["COMING_COUNT"]);
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 2), Convert.ToString(reader["SIZE"]));
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 1), Convert.ToString(reader["COMING_COUNT"]));
                                excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 2), "Всего");
                                excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 1), Convert.ToString(articleTotal));
                                // Example: a group opened at row 4 writes labels in A5/A6, the
                                // first size in B5/B6, and "Всего" with its total in C5/C6,
                                // leaving k at 67 and headerrownumber at 7. The next size in the
                                // same group goes to C5/C6, "Всего" moves to D5/D6, and k becomes
                                // 68.
                                k = k + 1;
                                LastArticul = Convert.ToInt32(reader["ARTICUL"]);
                                LastCode = Convert.ToInt32(reader["CODE"]);
                                LastSize = Convert.ToInt32(reader["SIZE"]);
                            } else {
                                // A new article/code group starts. Its caption goes on the current
                                // row, the labels go in column A of the next two rows, the first
                                // size goes in column B, and the running total goes in column C.
                                k = 65;
                                excel1.SetMerge("A1:O1", true);
                                excel1.SetFont("A" + Convert.ToString(headerrownumber) + ":O" + Convert.ToString(headerrownumber), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                                excel1.SetValue("A" + Convert.ToString(headerrownumber), "Артикул: " + Convert.ToString(reader["ARTICUL"]) + "     Наименование: " + Convert.ToString(reader["NAME"]) + "     Код: " + Convert.ToString(reader["CODE"]));
                                headerrownumber += 1;
                                // Borders a block three columns wide (labels, first size, "Всего")
                                // by two rows.
                                excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber) + ":" + ((char)(k + 2)).ToString() + Convert.ToString(headerrownumber + 1), 1, Excel.XlBorderWeight.xlThin);
                                objectTotal += Convert.ToInt32(reader["COMING_COUNT"]);
                                // articleTotal restarts at this row's count, while objectTotal
                                // keeps adding to the object's total.
                                articleTotal = Convert.ToInt32(reader["COMING_COUNT"]);
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), "Размер");
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), "Количество");
                                k = k + 1;
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), Convert.ToString(reader["SIZE"]));
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), Convert.ToString(reader["COMING_COUNT"]));
                                excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber), "Всего");
                                excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1), Convert.ToString(articleTotal));
                                k = k + 1;
                                // Moves headerrownumber past the size and quantity rows, so it
                                // points at the row for the next caption. This is why continuation
                                // rows write at headerrownumber-2 and headerrownumber-1.
                                headerrownumber += 2;
                                LastArticul = Convert.ToInt32(reader["ARTICUL"]);
                                LastCode = Convert.ToInt32(reader["CODE"]);
                                LastSize = Convert.ToInt32(reader["SIZE"]);
                            }
                            // Once COMING runs out, hasComingRow turns false and the loop ends,
                            // because EXPENSE was already exhausted in this case.
                            if (!reader.Read()) hasComingRow = false;
                        }
                        // Only issues remain. This mirrors case 1, but the count is subtracted
                        // from both totals, shown with a leading "-", and the cell is coloured
                        // with index 3.
                        if (hasExpenseRow == true && hasComingRow == false) {
                            if (Convert.ToInt32(reader2["ARTICUL"]) == LastArticul && Convert.ToInt32(reader2["CODE"]) == LastCode) {
                                excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber - 2) + ":" + ((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1 - 2), 1, Excel.XlBorderWeight.xlThin);
                                objectTotal -= Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                articleTotal -= Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 2), Convert.ToString(reader2["SIZE"]));
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 1), "-" + Convert.ToString(reader2["EXPENSE_COUNT"]));
                                excel1.SetColor(((char)k).ToString() + Convert.ToString(headerrownumber - 1), 3);
                                excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 2), "Всего");
                                excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 1), Convert.ToString(articleTotal));
                                k = k + 1;
                                LastArticul = Convert.ToInt32(reader2["ARTICUL"]);
                                LastCode = Convert.ToInt32(reader2["CODE"]);
                                LastSize = Convert.ToInt32(reader2["SIZE"]);
                            } else {
                                k = 65;
                                excel1.SetMerge("A1:O1", true);
                                excel1.SetFont("A" + Convert.ToString(headerrownumber) + ":O" + Convert.ToString(headerrownumber), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                                excel1.SetValue("A" + Convert.ToString(headerrownumber), "Артикул: " + Convert.ToString(reader2["ARTICUL"]) + "     Наименование: " + Convert.ToString(reader2["NAME"]) + "     Код: " + Convert.ToString(reader2["CODE"]));
                                headerrownumber += 1;
                                excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber) + ":" + ((char)(k + 2)).ToString() + Convert.ToString(headerrownumber + 1), 1, Excel.XlBorderWeight.xlThin);
                                objectTotal -= Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                // Starting a group with an issue makes its running total negative;
                                // for example, an EXPENSE_COUNT of 4 gives -4.
                                articleTotal = -Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), "Размер");
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), "Количество");
                                k = k + 1;
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), Convert.ToString(reader2["SIZE"]));
                                excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), "-" + Convert.ToString(reader2["EXPENSE_COUNT"]));
                                excel1.SetColor(((char)k).ToString() + Convert.ToString(headerrownumber + 1), 3);
                                excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber), "Всего");
                                excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1), Convert.ToString(articleTotal));
                                k = k + 1;
                                headerrownumber += 2;
                                LastArticul = Convert.ToInt32(reader2["ARTICUL"]);
                                LastCode = Convert.ToInt32(reader2["CODE"]);
                                LastSize = Convert.ToInt32(reader2["SIZE"]);
                            }
                            if (!reader2.Read()) hasExpenseRow = false;
                        }
                        // Both readers have a row, and their keys decide which side is consumed.
                        if (hasExpenseRow == true && hasComingRow == true) {
                            // Equal article, code and size means receipts and issues for the same
                            // item, so the net of the two counts is written as one cell.
                            if (Convert.ToInt32(reader["ARTICUL"]) == Convert.ToInt32(reader2["ARTICUL"]) && Convert.ToInt32(reader["CODE"]) == Convert.ToInt32(reader2["CODE"]) && Convert.ToInt32(reader["SIZE"]) == Convert.ToInt32(reader2["SIZE"])) {
                                // A net of zero means everything received was issued. Both rows
                                // are skipped without writing anything, so sold-out sizes are left
                                // out of the report and cannot open a group.
                                if (Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"]) != 0) {
                                    if (Convert.ToInt32(reader["ARTICUL"]) == LastArticul && Convert.ToInt32(reader["CODE"]) == LastCode) {
                                        excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber - 2) + ":" + ((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1 - 2), 1, Excel.XlBorderWeight.xlThin);
                                        objectTotal = objectTotal + Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                        // Example: 10 received and 3 issued for this size gives 7
                                        // in the cell, and 7 is added to both the group total and
                                        // the object total.
                                        articleTotal = articleTotal + Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                        excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 2), Convert.ToString(reader["SIZE"]));
                                        excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 1), Convert.ToString(Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"])));
                                        // A negative net (more issued than received) is coloured
                                        // with index 3, the same as issue-only cells.
                                        if (Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"]) < 0) excel1.SetColor(((char)k).ToString() + Convert.ToString(headerrownumber - 1), 3);
                                        excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 2), "Всего");
                                        excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 1), Convert.ToString(articleTotal));
                                        k = k + 1;
                                        LastArticul = Convert.ToInt32(reader["ARTICUL"]);
                                        LastCode = Convert.ToInt32(reader["CODE"]);
                                        LastSize = Convert.ToInt32(reader["SIZE"]);
                                        // Both readers advance because this pair of rows has been
                                        // fully used.
                                        if (!reader2.Read()) hasExpenseRow = false;
                                        if (!reader.Read()) hasComingRow = false;
                                    } else {
                                        k = 65;
                                        excel1.SetMerge("A1:O1", true);
                                        excel1.SetFont("A" + Convert.ToString(headerrownumber) + ":O" + Convert.ToString(headerrownumber), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                                        excel1.SetValue("A" + Convert.ToString(headerrownumber), "Артикул: " + Convert.ToString(reader["ARTICUL"]) + "     Наименование: " + Convert.ToString(reader["NAME"]) + "     Код: " + Convert.ToString(reader["CODE"]));
                                        headerrownumber += 1;
                                        excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber) + ":" + ((char)(k + 2)).ToString() + Convert.ToString(headerrownumber + 1), 1, Excel.XlBorderWeight.xlThin);
                                        objectTotal = objectTotal + Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                        // This new group's running total starts at the net of the
                                        // first size, for example 5 - 8 = -3.
                                        articleTotal = Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                        excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), "Размер");
                                        excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), "Количество");
                                        k = k + 1;
                                        excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), Convert.ToString(reader["SIZE"]));
                                        excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), Convert.ToString(Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"])));
                                        if (Convert.ToInt32(reader["COMING_COUNT"]) - Convert.ToInt32(reader2["EXPENSE_COUNT"]) < 0) excel1.SetColor(((char)k).ToString() + Convert.ToString(headerrownumber + 1), 3);
                                        excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber), "Всего");
                                        excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1), Convert.ToString(articleTotal));
                                        k = k + 1;
                                        headerrownumber += 2;
                                        LastArticul = Convert.ToInt32(reader["ARTICUL"]);
                                        LastCode = Convert.ToInt32(reader["CODE"]);
                                        LastSize = Convert.ToInt32(reader["SIZE"]);
                                        if (!reader2.Read()) hasExpenseRow = false;
                                        if (!reader.Read()) hasComingRow = false;
                                    }
                                } else {
                                    // When the net is zero, both readers still advance, so the
                                    // loop always makes progress.
                                    if (!reader2.Read()) hasExpenseRow = false;
                                    if (!reader.Read()) hasComingRow = false;
                                }
                            } else if ((Convert.ToInt32(reader["ARTICUL"]) < Convert.ToInt32(reader2["ARTICUL"])) || (Convert.ToInt32(reader["ARTICUL"]) == Convert.ToInt32(reader2["ARTICUL"])) && (Convert.ToInt32(reader["CODE"]) < Convert.ToInt32(reader2["CODE"])) || (Convert.ToInt32(reader["ARTICUL"]) == Convert.ToInt32(reader2["ARTICUL"])) && (Convert.ToInt32(reader["CODE"]) == Convert.ToInt32(reader2["CODE"])) && (Convert.ToInt32(reader["SIZE"]) < Convert.ToInt32(reader2["SIZE"]))) {
                                // This is the same continuation test as in case 1. A COMING row
                                // can continue a group that was opened by an EXPENSE row, or by a
                                // matched pair, with the same article and code.
                                if (Convert.ToInt32(reader["ARTICUL"]) == LastArticul && Convert.ToInt32(reader["CODE"]) == LastCode) {
                                    excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber - 2) + ":" + ((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1 - 2), 1, Excel.XlBorderWeight.xlThin);
                                    objectTotal += Convert.ToInt32(reader["COMING_COUNT"]);
                                    articleTotal += Convert.ToInt32(reader["COMING_COUNT"]);
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 2), Convert.ToString(reader["SIZE"]));
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 1), Convert.ToString(reader["COMING_COUNT"]));
                                    excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 2), "Всего");
                                    excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 1), Convert.ToString(articleTotal));
                                    k = k + 1;
                                    LastArticul = Convert.ToInt32(reader["ARTICUL"]);
                                    LastCode = Convert.ToInt32(reader["CODE"]);
                                    LastSize = Convert.ToInt32(reader["SIZE"]);
                                } else {
                                    k = 65;
                                    excel1.SetMerge("A1:O1", true);
                                    excel1.SetFont("A" + Convert.ToString(headerrownumber) + ":O" + Convert.ToString(headerrownumber), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                                    excel1.SetValue("A" + Convert.ToString(headerrownumber), "Артикул: " + Convert.ToString(reader["ARTICUL"]) + "     Наименование: " + Convert.ToString(reader["NAME"]) + "     Код: " + Convert.ToString(reader["CODE"]));
                                    headerrownumber += 1;
                                    excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber) + ":" + ((char)(k + 2)).ToString() + Convert.ToString(headerrownumber + 1), 1, Excel.XlBorderWeight.xlThin);
                                    objectTotal += Convert.ToInt32(reader["COMING_COUNT"]);
                                    articleTotal = Convert.ToInt32(reader["COMING_COUNT"]);
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), "Размер");
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), "Количество");
                                    k = k + 1;
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), Convert.ToString(reader["SIZE"]));
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), Convert.ToString(reader["COMING_COUNT"]));
                                    excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber), "Всего");
                                    excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1), Convert.ToString(articleTotal));
                                    k = k + 1;
                                    headerrownumber += 2;
                                    LastArticul = Convert.ToInt32(reader["ARTICUL"]);
                                    LastCode = Convert.ToInt32(reader["CODE"]);
                                    LastSize = Convert.ToInt32(reader["SIZE"]);
                                }
                                // Only the COMING reader moves. The EXPENSE row stays current and
                                // is compared again on the next pass.
                                if (!reader.Read()) hasComingRow = false;
                            } else {
                                // The EXPENSE row has the smaller key, so it is an issue with no
                                // matching receipt. It is written as a negative quantity, and only
                                // reader2 advances.
                                if (Convert.ToInt32(reader2["ARTICUL"]) == LastArticul && Convert.ToInt32(reader2["CODE"]) == LastCode) {
                                    excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber - 2) + ":" + ((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1 - 2), 1, Excel.XlBorderWeight.xlThin);
                                    objectTotal -= Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                    articleTotal -= Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 2), Convert.ToString(reader2["SIZE"]));
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber - 1), "-" + Convert.ToString(reader2["EXPENSE_COUNT"]));
                                    excel1.SetColor(((char)k).ToString() + Convert.ToString(headerrownumber - 1), 3);
                                    excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 2), "Всего");
                                    excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber - 1), Convert.ToString(articleTotal));
                                    k = k + 1;
                                    LastArticul = Convert.ToInt32(reader2["ARTICUL"]);
                                    LastCode = Convert.ToInt32(reader2["CODE"]);
                                    LastSize = Convert.ToInt32(reader2["SIZE"]);
                                } else {
                                    k = 65;
                                    excel1.SetMerge("A1:O1", true);
                                    excel1.SetFont("A" + Convert.ToString(headerrownumber) + ":O" + Convert.ToString(headerrownumber), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                                    excel1.SetValue("A" + Convert.ToString(headerrownumber), "Артикул: " + Convert.ToString(reader2["ARTICUL"]) + "     Наименование: " + Convert.ToString(reader2["NAME"]) + "     Код: " + Convert.ToString(reader2["CODE"]));
                                    headerrownumber += 1;
                                    excel1.SetBorderStyle(((char)k).ToString() + Convert.ToString(headerrownumber) + ":" + ((char)(k + 2)).ToString() + Convert.ToString(headerrownumber + 1), 1, Excel.XlBorderWeight.xlThin);
                                    objectTotal -= Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                    articleTotal = -Convert.ToInt32(reader2["EXPENSE_COUNT"]);
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), "Размер");
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), "Количество");
                                    k = k + 1;
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber), Convert.ToString(reader2["SIZE"]));
                                    excel1.SetValue(((char)k).ToString() + Convert.ToString(headerrownumber + 1), "-" + Convert.ToString(reader2["EXPENSE_COUNT"]));
                                    excel1.SetColor(((char)k).ToString() + Convert.ToString(headerrownumber + 1), 3);
                                    excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber), "Всего");
                                    excel1.SetValue(((char)(k + 1)).ToString() + Convert.ToString(headerrownumber + 1), Convert.ToString(articleTotal));
                                    k = k + 1;
                                    headerrownumber += 2;
                                    LastArticul = Convert.ToInt32(reader2["ARTICUL"]);
                                    LastCode = Convert.ToInt32(reader2["CODE"]);
                                    LastSize = Convert.ToInt32(reader2["SIZE"]);
                                }
                                // Only the EXPENSE reader moves, which keeps the two streams lined
                                // up for the next comparison.
                                if (!reader2.Read()) hasExpenseRow = false;
                            }
                        }
                        // Counts one merge step per loop pass. This is not the number of cells
                        // written, since matched pairs with zero net write nothing.
                        count += 1;
                        labelcount.Text = "Сформированно: " + Convert.ToString(count);
                    }
                    // The object's total goes one row below headerrownumber, which leaves a blank
                    // row after the last group.
                    excel1.SetFont("A" + Convert.ToString(headerrownumber + 1) + ":B" + Convert.ToString(headerrownumber + 1), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                    excel1.SetValue("A" + Convert.ToString(headerrownumber + 1), "Всего:");
                    excel1.SetValue("B" + Convert.ToString(headerrownumber + 1), Convert.ToString(objectTotal));
                    // Adds this object's net to the running total across all objects.
                    AllCount = AllCount + objectTotal;
                    // Moves two rows on, past the total row, so the next object's label leaves a
                    // gap after this total.
                    headerrownumber = headerrownumber + 1;
                    headerrownumber = headerrownumber + 1;
                    // Closes both readers and connections before the next object opens new ones.
                    reader2.Close();
                    m_dbConnection2.Close();
                    reader.Close();
                    m_dbConnection.Close();
                }
                // The total over all objects is written only in "Все" mode; with one object, its
                // own total already covers it.
                if (BoxObject.Text == "Все") {
                    excel1.SetFont("A" + Convert.ToString(headerrownumber + 1) + ":B" + Convert.ToString(headerrownumber + 1), new Font("Times New Roman", 10, FontStyle.Italic), true, false);
                    excel1.SetValue("A" + Convert.ToString(headerrownumber + 1), "Всего по всем :");
                    excel1.SetValue("B" + Convert.ToString(headerrownumber + 1), Convert.ToString(AllCount));
                }
                // Shows the finished workbook only after every object has been written.
                excel1.Visible = true;
            } catch (SQLiteException) {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }
    }
}
