/*
 * Builds a stock movement report from incoming (COMING) and outgoing (EXPENSE) records. D14_Click
 * fills the object picker and ObjectsIDList as two lists that match index for index, and
 * button23_Click reads the selected object's ID by the picker's index. button23_Click runs two
 * queries with the same filters and the same sort key and merges them into one ascending stream by
 * article, code, size and date. Each merged record updates the open item's running balance, its
 * per-column sums and the report-wide totals. It then rewrites the tail of a list of text lines,
 * which ends up in a modal FormReports window.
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
        // Открытие окна "Отчет движение товара"
        private void D14_Click(object sender, EventArgs e)
        {
            // Resets the movement report page before it is shown. BoxObject2 and ObjectsIDList are
            // rebuilt together so that item i of the combo box and entry i of the list describe
            // the same object; button23_Click depends on that pairing when it filters by object.
            // Slot 0 is always the "Все" entry. Because it is added before the query runs, the
            // picker is never empty, even after a database error.
            Text = "Управление магазином - Отчет движение товара";
            // Both pickers start at the current moment. The report uses them as a filter range
            // only when checkBox1 is ticked, but it always prints them in its heading line.
            Sdate2.Value = DateTime.Now;
            Podate2.Value = DateTime.Now;
            // The items are cleared and the list is replaced in the same step, so the two
            // collections start at length zero together. Running the handler again cannot leave
            // objects from an earlier run in one collection but not in the other.
            BoxObject2.Items.Clear();
            ObjectsIDList = new List<int>();
            // "Все" and -1 take index 0 together, so the first object row lands at index 1 in both
            // collections. button23_Click recognises "Все" by its text and adds no object filter,
            // so it never sends -1 to a query.
            BoxObject2.Items.Add("Все");
            ObjectsIDList.Add(-1);
            // This connection serves only this lookup and is separate from the connections the
            // report opens later.
            SQLiteConnection Con = new SQLiteConnection(connectionString);
            try
            {
                Con.Open();
                SQLiteCommand Com = Con.CreateCommand();
                // Rows come back in ID order, and each one adds a name and an ID at the same
                // position. For example, rows (3,"A") and (7,"B") give items ["Все","A","B"] and
                // IDs [-1,3,7].
                Com.CommandText = "SELECT ID,NAME FROM OBJECTS ORDER by ID;";
                IDataReader Read = Com.ExecuteReader();
                while (Read.Read())
                {
                    // The name and the ID are appended in the same iteration. Appending one
                    // without the other would shift every later index, and the report would filter
                    // by the ID of a different object than the one selected.
                    BoxObject2.Items.Add(Convert.ToString(Read["NAME"]));
                    ObjectsIDList.Add(Convert.ToInt32(Read["ID"]));
                }
                // The reader is closed before its connection, and both close only on the success
                // path.
                Read.Close();
                Con.Close();
            }
            catch (SQLiteException)
            {
                // On a database error only this message is shown. The picker keeps "Все" plus any
                // rows added before the failure, and the method still goes on to select index 0
                // and switch to the report tab.
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            // Index 0 always exists because "Все" was added before the query, so the report
            // defaults to all objects whether or not the query succeeded.
            BoxObject2.SelectedIndex = 0;
            // Switching the tab is the last step, so the page shows up with its pickers already
            // reset and filled.
            tabControle.SelectedTab = PageReportsMove;
        }

        /// <summary>
        /// Builds the movement report and shows it in a modal FormReports window. The method runs
        /// one filtered, sorted reader over COMING and one over EXPENSE and merges them in a single
        /// pass. Each record opens or extends the block for its article, code and size. The method
        /// tracks per-block sums, report-wide sums and running balances, with incoming counts added
        /// and outgoing counts subtracted. When all records are consumed, the lines are joined, a
        /// grand-total line is appended, the readers and connections are closed, and the window is
        /// shown.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            try
            {
                // The report window is created at the start but shown only after every line is
                // written. If a SQLiteException is thrown first, control goes to the catch and the
                // window never opens.
                FormReports f = new FormReports();
                f.Text = "Движение товара за преиод";
                f.ReportsBox.Clear();

                // lines holds the whole report text in display order. Index 0 is the period
                // heading and index 1 is the object line, and item blocks follow. Entries are
                // appended and also overwritten by position through indexID, which is why they are
                // kept in an indexable list until the final join.
                List<string> lines = new List<string>();

                // numcolN is the 1-based position of report column N among the ticked columns, or
                // 0 when column N is not shown. The header texts below name the columns: 1 Приход,
                // 2 Перем.Приход, 3 Возврат, 4 Продажа, 5 Перем.Расход, 6 Списание. A value of 0
                // means records for that column still enter the sums but get no detail row.
                int numcol1 = 0;
                int numcol2 = 0;
                int numcol3 = 0;
                int numcol4 = 0;
                int numcol5 = 0;
                int numcol6 = 0;

                // sumColN is column N's sum for the open item block only. Every branch that opens
                // a new block resets it to 0, and it is passed to CreateStringItog each time that
                // block's subtotal line is written.
                int sumCol6 = 0;
                int sumCol4 = 0;
                int sumCol1 = 0;
                int sumCol2 = 0;
                int sumCol3 = 0;
                int sumCol5 = 0;


                // totalColN accumulates column N over every record in the report and is never
                // reset. After the loop it feeds the single report-wide line appended below the
                // joined text.
                int totalCol5 = 0;
                int totalCol3 = 0;
                int totalCol2 = 0;
                int totalCol1 = 0;
                int totalCol4 = 0;
                int totalCol6 = 0;

                // Positions are handed out in checkbox order: t counts the boxes ticked so far,
                // and numcol[t] is the next free position. For example, with boxes 2, 4 and 6
                // ticked you get numcol2 = 1, numcol4 = 2 and numcol6 = 3, the others stay 0, and
                // t ends at 3. That final t, the number of shown columns, is passed to
                // CreateString with every detail row.
                int[] numcol = new int[] {1,2,3,4,5,6};
                int t = 0;

                if (checkReports1.Checked) { numcol1 = numcol[t]; t++; }
                if (checkReports2.Checked) { numcol2 = numcol[t]; t++; }
                if (checkReports3.Checked) { numcol3 = numcol[t]; t++; }
                if (checkReports4.Checked) { numcol4 = numcol[t]; t++; }
                if (checkReports5.Checked) { numcol5 = numcol[t]; t++; }
                if (checkReports6.Checked) { numcol6 = numcol[t]; t++; }

                // The caption is set once. labelCount2 then shows the number of records processed
                // as the loop runs.
                labelcount.Text = "Заполнение выборки:";

                // Each flag tells whether its reader is positioned on an unread row: hasExpense
                // for readerF (EXPENSE) and hasComing for readerR (COMING). Each processed record
                // advances only its own reader and can clear only its own flag.
                bool hasExpense;
                bool hasComing;



                //сравниваем поля чтоб была общая строка со всеми совпадениями
                int s_Art = 0;
                // s_Art, s_Kod and s_Size hold the article, code and size of the open item block.
                // A record with the same three values continues the block; any other record opens
                // a new one. s_Count is that block's running balance. They start at 0 and take the
                // first processed record's values when it opens the first block.
                int s_Kod = 0;
                int s_Size = 0;
                int s_Count = 0;
                // count is the number of merged records processed so far. totalBalance is the net
                // of all incoming counts minus all outgoing counts across every item, and it
                // becomes the first value of the final report-wide line.
                int count = 0;
                int totalBalance = 0;

               

                // These two lines are always lines[0] and lines[1]. The date range is printed even
                // when checkBox1 is off and no date filter is applied, so the heading can show a
                // range the data was not limited to.
                lines.Add("Движение товара за преиод с " + Sdate2.Value.ToString("dd.MM.yyyy") + " по " + Podate2.Value.ToString("dd.MM.yyyy"));
                // The object choice is checked by the visible text, the same test used below to
                // decide whether to add the ID_OBJECTS filter.
                if (BoxObject2.Text != "Все")
                    lines.Add("По объекту : " + BoxObject2.Text);
                else lines.Add("По всем объектам");


                // indexID is always lines.Count - 1, the last line. Inside a block, that line is
                // the item's running subtotal or the blank line after the header. A record for a
                // shown column overwrites it with a detail row and appends a new subtotal;
                // otherwise only the subtotal is refreshed in place. Trace: Count 2 and indexID 1;
                // a new block adds three lines (indexID 4, the blank); a shown record writes
                // lines[4], moves to 5 and appends the subtotal as lines[5].
                int indexID = 1;

                // Both readers stay open and are stepped alternately for the whole merge. Each
                // reader uses its own connection, opened here and closed only after the report
                // text has been built.
                SQLiteConnection connectionR = new SQLiteConnection(connectionString);
                SQLiteConnection connectionF = new SQLiteConnection(connectionString);
                connectionR.Open();
                connectionF.Open();
                SQLiteCommand commandR = connectionR.CreateCommand();
                SQLiteCommand commandF = connectionF.CreateCommand();


                // Incoming rows are joined to OBJECTS to get the object name. The base text
                // already ends in a WHERE condition, so each optional filter below can be appended
                // with a leading AND.
                commandR.CommandText = "SELECT COMING.DATE,OBJECTS.NAME AS OBJECTS_NAME,COMING.TYPE,COMING.ARTICUL,COMING.NAME,COMING.CODE,COMING.SIZE,COMING.COUNT FROM COMING,OBJECTS WHERE COMING.ID_OBJECTS=OBJECTS.ID ";
                // COR and BU come back as 0 when NULL, so the Convert.ToInt32 flag checks on
                // write-off rows never receive DBNull. BU is selected twice under the same alias
                // with the same expression, so reading "BU" by name yields the same value
                // whichever column is returned.
                commandF.CommandText = "SELECT IFNULL(EXPENSE.COR,0) AS COR,IFNULL(EXPENSE.BU,0) AS BU, IFNULL(EXPENSE.BU,0) AS BU,EXPENSE.DATE,OBJECTS.NAME AS OBJECTS_NAME,EXPENSE.TYPE,EXPENSE.ARTICUL,EXPENSE.NAME,EXPENSE.CODE,EXPENSE.SIZE,EXPENSE.COUNT FROM EXPENSE,OBJECTS WHERE EXPENSE.ID_OBJECTS=OBJECTS.ID ";
                // The date limits are inclusive on both ends (>= and <=) and come from
                // DateTimeSQLiteStart and DateTimeSQLiteFinish applied to the two pickers. Each
                // command has its own Parameters collection, so every value is added to both
                // commands separately.
                if (checkBox1.Checked)
                {
                    commandR.CommandText += " AND COMING.DATE >= @DATES AND COMING.DATE <= @DATEPO ";
                    commandF.CommandText += " AND EXPENSE.DATE >= @DATES AND EXPENSE.DATE <= @DATEPO ";
                    commandR.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(Sdate2.Value));
                    commandR.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(Podate2.Value));
                    commandF.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(Sdate2.Value));
                    commandF.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(Podate2.Value));

                }
                // The object ID is taken from ObjectsIDList at the combo box's selected index.
                // This works only while D14_Click has kept both lists aligned, and the filter is
                // skipped when the text is "Все".
                if (BoxObject2.Text != "Все")
                {
                    commandR.CommandText += " AND COMING.ID_OBJECTS=@ID_OBJECTS";
                    commandF.CommandText += " AND EXPENSE.ID_OBJECTS=@ID_OBJECTS";
                    commandR.Parameters.AddWithValue("ID_OBJECTS", ObjectsIDList[BoxObject2.SelectedIndex]);
                    commandF.Parameters.AddWithValue("ID_OBJECTS", ObjectsIDList[BoxObject2.SelectedIndex]);
                }
                // An empty text box means no filter. Otherwise the article must match the box's
                // text exactly, and the same value is bound to both queries so the two streams
                // cover the same items.
                if (TailArt2.Text != "")
                {
                    commandR.CommandText += " AND COMING.ARTICUL=@ARTICUL";
                    commandF.CommandText += " AND EXPENSE.ARTICUL=@ARTICUL";
                    commandR.Parameters.AddWithValue("ARTICUL", TailArt2.Text);
                    commandF.Parameters.AddWithValue("ARTICUL", TailArt2.Text);
                }
                // The code filter follows the same rule as the article filter: empty means no
                // filter, anything else is an exact match on both queries.
                if (TailKod2.Text != "")
                {
                    commandR.CommandText += " AND COMING.CODE=@CODE";
                    commandF.CommandText += " AND EXPENSE.CODE=@CODE";
                    commandR.Parameters.AddWithValue("CODE", TailKod2.Text);
                    commandF.Parameters.AddWithValue("CODE", TailKod2.Text);
                }
                // The size filter follows the same rule. Filters combine with AND, so every filled
                // box narrows both queries.
                if (TailSize2.Text != "")
                {
                    commandR.CommandText += " AND COMING.SIZE=@SIZE";
                    commandF.CommandText += " AND EXPENSE.SIZE=@SIZE";
                    commandR.Parameters.AddWithValue("SIZE", TailSize2.Text);
                    commandF.Parameters.AddWithValue("SIZE", TailSize2.Text);
                }
                  

                // Both queries sort by article, code, size and then date, all ascending. The merge
                // compares the two current rows with that same key as integers and dates. It
                // produces one combined ascending sequence only while this SQL order agrees with
                // those comparisons. As a result, all rows of one item come out together and in
                // date order.
                commandR.CommandText += " ORDER BY COMING.ARTICUL ASC,COMING.CODE ASC,COMING.SIZE ASC,COMING.DATE ASC;";
                commandF.CommandText += " ORDER BY EXPENSE.ARTICUL ASC,EXPENSE.CODE ASC,EXPENSE.SIZE ASC,EXPENSE.DATE ASC;";

                // Both readers are opened before the loop and stay open until the report text is
                // complete.
                IDataReader readerR = commandR.ExecuteReader();
                IDataReader readerF = commandF.ExecuteReader();



            // Both flags start true and are cleared at once if their query returned no rows. If
            // both queries are empty, the loop never runs and the report shows only the two
            // heading lines and an all-zero total line.
            hasExpense=true;
            hasComing=true;

            if (!readerF.Read()) hasExpense = false;//если запрос пуст
            if (!readerR.Read()) hasComing = false;//если запрос пуст



            // Each pass handles exactly one record. The first branch needs hasExpense false, the
            // second needs hasComing false and the third needs both true. A branch can clear only
            // its own flag, which never makes a later branch's condition true in the same pass. So
            // count ends equal to the number of rows from both queries.
            while ((hasExpense) || (hasComing))
                {
                    // Only incoming rows are left, so they are taken in their own sorted order.
                    // This branch is reached when the EXPENSE query was empty or ran out in an
                    // earlier pass.
                    if ((!hasExpense) && (hasComing))
                    {
                        // The record continues the open block only if all three key values match
                        // the last processed record. Because rows arrive sorted, any change in one
                        // of them starts a new block.
                        if ((Convert.ToInt32(readerR["ARTICUL"]) == s_Art) && (Convert.ToInt32(readerR["CODE"]) == s_Kod) && (Convert.ToInt32(readerR["SIZE"]) == s_Size))
                            {
                                // An incoming count raises both the item balance and the report
                                // balance. For example, a balance of 5 followed by an incoming row
                                // of 3 shows 8 on the next subtotal.
                                s_Count += Convert.ToInt32(readerR["COUNT"]);
                                totalBalance += Convert.ToInt32(readerR["COUNT"]);

                                // Incoming TYPE chooses the column: 1 goes to column 4, 2 and 3 to
                                // column 3, 4 to column 1, 5 to column 2 and 6 to column 6. Any
                                // other TYPE matches no case: the balances above still change, but
                                // no line is written or refreshed for that record.
                                switch (Convert.ToInt32(readerR["TYPE"]))
                                {
                                    case 1:

                                        sumCol4 += Convert.ToInt32(readerR["COUNT"]);
                                        totalCol4 += Convert.ToInt32(readerR["COUNT"]);
                                        // numcol4 != 0 means column 4 is shown. In that case the
                                        // current subtotal line becomes this record's detail row
                                        // and a new subtotal is appended below it. If the column
                                        // is hidden, the record still enters sumCol4 and
                                        // totalCol4, and only the subtotal line is refreshed.
                                        if (numcol4!=0)
                                        {
                                               // The detail prefix is the date as dd.MM.yyyy
                                               // HH:mm:ss and the object name, each left-padded to
                                               // 19 characters and followed by "|". CreateString
                                               // receives the prefix together with the shown-column
                                               // count t, the column position and the count as
                                               // text. PadLeft never truncates, so an object name
                                               // longer than 19 characters widens its row.
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerR["COUNT"]));
                                            indexID++;
                                            // The new subtotal reflects s_Count and all six
                                            // per-item sums after this record, and it becomes the
                                            // line at indexID for the next record to replace.
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            // With the column hidden, the subtotal is rewritten in
                                            // place and indexID does not move, so no line is added
                                            // for this record.
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 2:
                                        sumCol3 += Convert.ToInt32(readerR["COUNT"]);
                                        totalCol3 += Convert.ToInt32(readerR["COUNT"]);
                                        if (numcol3 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerR["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    // TYPE 3 is handled exactly like TYPE 2 for incoming rows:
                                    // both add to column 3 and use numcol3 to decide whether a
                                    // detail row is written.
                                    case 3:
                                        sumCol3 += Convert.ToInt32(readerR["COUNT"]);
                                        totalCol3 += Convert.ToInt32(readerR["COUNT"]);
                                        if (numcol3 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerR["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 4:
                                        sumCol1 += Convert.ToInt32(readerR["COUNT"]);
                                        totalCol1 += Convert.ToInt32(readerR["COUNT"]);
                                        if (numcol1 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol1, Convert.ToString(readerR["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    // Incoming TYPE 5 fills column 2. No outgoing TYPE maps to
                                    // column 2, so that column only ever holds incoming amounts.
                                    case 5:
                                        sumCol2 += Convert.ToInt32(readerR["COUNT"]);
                                        totalCol2 += Convert.ToInt32(readerR["COUNT"]);
                                        if (numcol2 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol2, Convert.ToString(readerR["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    // Incoming write-offs get no COR/BU markers. The COMING query
                                    // selects neither flag, so only the plain count is shown.
                                    case 6:
                                        sumCol6 += Convert.ToInt32(readerR["COUNT"]);
                                        totalCol6 += Convert.ToInt32(readerR["COUNT"]);
                                        if (numcol6 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerR["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                }
                               
                                // The key is stored after every record so the next record is
                                // compared with the last one processed. In this same-item branch
                                // the three values are unchanged.
                                s_Art = Convert.ToInt32(readerR["ARTICUL"]);
                                s_Kod = Convert.ToInt32(readerR["CODE"]);
                                s_Size = Convert.ToInt32(readerR["SIZE"]);
                           }
                           else
                           {
                               // A different key opens a new item block. The per-item sums are
                               // zeroed so the new subtotals count only this item, while totalColN
                               // carries on. The previous block's last subtotal line stays in
                               // place as that block's closing line.
                               sumCol6 = 0;
                               sumCol4 = 0;
                               sumCol1 = 0;
                               sumCol2 = 0;
                               sumCol3 = 0;
                               sumCol5 = 0;
                               // The item heading takes article, name, code and size from this
                               // incoming row. Rows of the same item that come later are not
                               // checked against this name.
                               lines.Add("Артикул: " + Convert.ToString(readerR["ARTICUL"]) + "     Наименование: " + Convert.ToString(readerR["NAME"]) + "     Код: " + Convert.ToString(readerR["CODE"]) + "     Размер: " + Convert.ToString(readerR["SIZE"]));
                               
                               //заголовок
                               string PrihT = "";
                               // The header cells are built in the same checkbox order that
                               // assigned the numcolN positions, so header cell k belongs to
                               // column position k. Each cell is left-padded to 12 characters and
                               // ends with "|".
                               if (checkReports1.Checked) PrihT += "Приход".PadLeft(12, ' ') + "|";
                               if (checkReports2.Checked) PrihT += "Перем.Приход".PadLeft(12, ' ') + "|";
                               if (checkReports3.Checked) PrihT += "Возврат".PadLeft(12, ' ') + "|";
                               if (checkReports4.Checked) PrihT += "Продажа".PadLeft(12, ' ') + "|";
                               if (checkReports5.Checked) PrihT += "Перем.Расход".PadLeft(12, ' ') + "|";
                               if (checkReports6.Checked) PrihT += "Списание".PadLeft(12, ' ') + "|";
                               
                                // Дата and Объект are padded to 19 characters, the same width as
                                // the date and object parts of every detail row, so those cells
                                // line up.
                                lines.Add("Дата".PadLeft(19, ' ') + "|" + "Объект".PadLeft(19, ' ') + "|" + PrihT);
                                // The blank line is the slot that the block's first detail row or
                                // subtotal overwrites. indexID += 3 moves onto it, for example
                                // from 1 to 4 for the first block, which keeps indexID equal to
                                // lines.Count - 1.
                                lines.Add(""); 
                                indexID+=3;

                                // The balance restarts at this record's count instead of carrying
                                // on from the previous item. For example, an incoming row of 6
                                // opens the block with a balance of 6.
                                s_Count = Convert.ToInt32(readerR["COUNT"]);
                               // The column mapping is the same as for a continuing incoming
                               // record. If TYPE matches no case, the blank line stays empty until
                               // a later record of this item overwrites it.
                               switch (Convert.ToInt32(readerR["TYPE"]))
                                {
                                    case 1:

                                         sumCol4 += Convert.ToInt32(readerR["COUNT"]);
                                         totalCol4 += Convert.ToInt32(readerR["COUNT"]);
                                         if (numcol4 != 0)
                                         {
                                                 // Here indexID points at the blank line just added,
                                                 // so the block's first detail row takes its place
                                                 // and the first subtotal follows it.
                                                 lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerR["COUNT"]));
                                             indexID++;
                                             lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                         }
                                         else
                                         {
                                             // With column 4 hidden, the blank line becomes the
                                             // block's first subtotal and the block shows no
                                             // detail row for this record.
                                             lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                         }
                                         break;
                                    case 2:
                                          
                                         sumCol3 += Convert.ToInt32(readerR["COUNT"]);
                                         totalCol3 += Convert.ToInt32(readerR["COUNT"]);
                                         if (numcol3 != 0)
                                         {
                                             lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerR["COUNT"]));
                                             indexID++;
                                             lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                         }
                                         else
                                         {
                                             lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                         }
                                         break;
                                    case 3:
                                          
                                         sumCol3 += Convert.ToInt32(readerR["COUNT"]);
                                         totalCol3 += Convert.ToInt32(readerR["COUNT"]);
                                         if (numcol3 != 0)
                                         {
                                             lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerR["COUNT"]));
                                             indexID++;
                                             lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                         }
                                         else
                                         {
                                             lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                         }
                                         break;
                                    case 4:
                                         sumCol1 += Convert.ToInt32(readerR["COUNT"]);
                                         totalCol1 += Convert.ToInt32(readerR["COUNT"]);
                                         if (numcol1 != 0)
                                         {
                                             lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol1, Convert.ToString(readerR["COUNT"]));
                                             indexID++;
                                             lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                         }
                                         else
                                         {
                                             lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                         }
                                         break;
                                    case 5:
                                         sumCol2 += Convert.ToInt32(readerR["COUNT"]);
                                         totalCol2 += Convert.ToInt32(readerR["COUNT"]);
                                         if (numcol2 != 0)
                                         {
                                             lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol2, Convert.ToString(readerR["COUNT"]));
                                             indexID++;
                                             lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                         }
                                         else
                                         {
                                             lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                         }
                                         break;
                                    case 6:
                                        sumCol6 += Convert.ToInt32(readerR["COUNT"]);
                                         totalCol6 += Convert.ToInt32(readerR["COUNT"]);
                                         if (numcol6 != 0)
                                         {
                                             lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerR["COUNT"]));
                                             indexID++;
                                             lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                         }
                                         else
                                         {
                                             lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                         }
                                         break;
                                }
                                // In new blocks the report balance is updated after the switch
                                // instead of before it. The switch does not read totalBalance, so
                                // the order makes no difference.
                                totalBalance += Convert.ToInt32(readerR["COUNT"]);
                                s_Art = Convert.ToInt32(readerR["ARTICUL"]);
                                s_Kod = Convert.ToInt32(readerR["CODE"]);
                                s_Size = Convert.ToInt32(readerR["SIZE"]);
                            
                           }

                         // Only readerR advances. When it runs out, hasComing turns false, and
                         // because hasExpense is already false in this branch, the loop ends after
                         // this pass.
                         if (!readerR.Read()) hasComing = false;
                        }
                        
                        // Only outgoing rows remain. This branch is reached when the COMING query
                        // was empty or ran out in an earlier pass.
                        if ((hasExpense) && (!hasComing))
                        {
                           // Same three-part key test as for incoming rows, applied to the current
                           // EXPENSE row.
                           if( (Convert.ToInt32(readerF["ARTICUL"]) == s_Art) && (Convert.ToInt32(readerF["CODE"]) == s_Kod) && (Convert.ToInt32(readerF["SIZE"]) == s_Size))
                            {
                              
                                // An outgoing count lowers the item balance and the report
                                // balance, but is added as a positive amount to its column sums.
                                // For example, a balance of 8 and an outgoing row of 3 give a
                                // subtotal balance of 5, and the column sum grows by 3.
                                s_Count -= Convert.ToInt32(readerF["COUNT"]);
                                totalBalance -= Convert.ToInt32(readerF["COUNT"]);
                              
                                // Outgoing TYPE maps to columns differently from incoming: 1 and 3
                                // go to column 4, 2 to column 3, 4 to column 1, 5 to column 5 and
                                // 6 to column 6. A TYPE outside 1 to 6 still changes both balances
                                // but writes or refreshes no line.
                                switch (Convert.ToInt32(readerF["TYPE"]))
                                {
                                    case 1:
                                        totalCol4 += Convert.ToInt32(readerF["COUNT"]);
                                        sumCol4 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol4 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count,sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 2:
                                        sumCol3 += Convert.ToInt32(readerF["COUNT"]);
                                        totalCol3 += Convert.ToInt32(readerF["COUNT"]);

                                        if (numcol3 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    // Outgoing TYPE 3 is counted under column 4, together with
                                    // outgoing TYPE 1, not under column 3 as incoming TYPE 3 is.
                                    case 3:
                                        totalCol4 += Convert.ToInt32(readerF["COUNT"]);
                                        sumCol4 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol4 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 4:
                                        sumCol1 += Convert.ToInt32(readerF["COUNT"]);
                                        totalCol1 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol1 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol1, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    // Outgoing TYPE 5 fills column 5. No incoming TYPE maps to
                                    // column 5, so that column only ever holds outgoing amounts.
                                    case 5:
                                        sumCol5 += Convert.ToInt32(readerF["COUNT"]);
                                        totalCol5 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol5 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol5, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 6:
                                        sumCol6 += Convert.ToInt32(readerF["COUNT"]);
                                        totalCol6 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol6 != 0)
                                        {
                                            // Write-off rows get markers appended to the count
                                            // text from the COR and BU flags. Both equal to 1
                                            // gives "(Н)(И)", only COR gives "(И)", only BU gives
                                            // "(Н)", and any other combination shows the plain
                                            // count. The markers change only the displayed text;
                                            // the sums use the plain COUNT.
                                            if ((Convert.ToInt32(readerF["COR"]) == 1) && (Convert.ToInt32(readerF["BU"]) == 1))
                                                lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(Н)(И)");
                                            else
                                                if (Convert.ToInt32(readerF["COR"]) == 1)
                                                    lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(И)");
                                                else
                                                    if (Convert.ToInt32(readerF["BU"]) == 1)
                                                        lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(Н)");
                                                    else
                                                        lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;

                                }

                                
                                // The last processed key is kept up to date, so the next record
                                // from either reader is compared with this outgoing row.
                                s_Art = Convert.ToInt32(readerF["ARTICUL"]);
                                s_Kod = Convert.ToInt32(readerF["CODE"]);
                                s_Size = Convert.ToInt32(readerF["SIZE"]);
                           }
                           else
                           {
                               // An outgoing row with a new key opens the block, and the item sums
                               // start from zero just as they do for an incoming row.
                               sumCol6 = 0;
                               sumCol4 = 0;
                               sumCol1 = 0;
                               sumCol2 = 0;
                               sumCol3 = 0;
                               sumCol5 = 0;
                               // The item heading takes its article, name, code and size from the
                               // EXPENSE row when an outgoing record opens the block.
                               lines.Add("Артикул: " + Convert.ToString(readerF["ARTICUL"]) + "     Наименование: " + Convert.ToString(readerF["NAME"]) + "     Код: " + Convert.ToString(readerF["CODE"]) + "     Размер: " + Convert.ToString(readerF["SIZE"]));

                                //заголовок
                               string PrihT ="";
                               if (checkReports1.Checked) PrihT += "Приход".PadLeft(12, ' ') + "|";
                               if (checkReports2.Checked) PrihT += "Перем.Приход".PadLeft(12, ' ') + "|";
                               if (checkReports3.Checked) PrihT += "Возврат".PadLeft(12, ' ') + "|";
                               if (checkReports4.Checked) PrihT += "Продажа".PadLeft(12, ' ') + "|";
                               if (checkReports5.Checked) PrihT += "Перем.Расход".PadLeft(12, ' ') + "|";
                               if (checkReports6.Checked) PrihT += "Списание".PadLeft(12, ' ') + "|";
                               
                               lines.Add("Дата".PadLeft(19, ' ') + "|" + "Объект".PadLeft(19, ' ') + "|" + PrihT);

                               lines.Add(""); 
                                // This moves indexID onto the blank line added just above, for
                                // example from 7 to 10 when the previous block ended at index 7.
                                indexID += 3;
                               
                                // A block opened by an outgoing row starts with a negative
                                // balance. For example, an outgoing row of 2 gives -2, because in
                                // the merged order no incoming row of this item came earlier.
                                s_Count = -Convert.ToInt32(readerF["COUNT"]);

                               switch (Convert.ToInt32(readerF["TYPE"]))
                                {
                                    case 1:
                                        
                                        totalCol4 += Convert.ToInt32(readerF["COUNT"]);
                                        sumCol4 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol4 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count,sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 2:
                                        sumCol3 += Convert.ToInt32(readerF["COUNT"]);
                                        totalCol3 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol3 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 3:
                                        totalCol4 += Convert.ToInt32(readerF["COUNT"]);
                                        sumCol4 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol4 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 4:
                                        sumCol1 += Convert.ToInt32(readerF["COUNT"]);
                                        totalCol1 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol1 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol1, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 5:
                                        sumCol5 += Convert.ToInt32(readerF["COUNT"]);
                                        totalCol5 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol5 != 0)
                                        {
                                            lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol5, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                    case 6:
                                        sumCol6 += Convert.ToInt32(readerF["COUNT"]);
                                        totalCol6 += Convert.ToInt32(readerF["COUNT"]);
                                        if (numcol6 != 0)
                                        {
                                            // Same marker rule as above: COR and BU both 1 gives
                                            // "(Н)(И)", only COR "(И)", only BU "(Н)". Here the
                                            // row is the block's first detail row.
                                            if ((Convert.ToInt32(readerF["COR"]) == 1) && (Convert.ToInt32(readerF["BU"]) == 1))
                                                lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(Н)(И)");
                                            else
                                                if (Convert.ToInt32(readerF["COR"]) == 1)
                                                    lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(И)");
                                                else
                                                    if (Convert.ToInt32(readerF["BU"]) == 1)
                                                        lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(Н)");
                                                    else
                                                        lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]));
                                            indexID++;
                                            lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                        }
                                        else
                                        {
                                            lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                        }
                                        break;
                                }
                                // The report balance drops by the same amount that set s_Count
                                // negative above.
                                totalBalance -= Convert.ToInt32(readerF["COUNT"]);
                                s_Art = Convert.ToInt32(readerF["ARTICUL"]);
                                s_Kod = Convert.ToInt32(readerF["CODE"]);
                                s_Size = Convert.ToInt32(readerF["SIZE"]);
                           }
                            // Only readerF advances. When it runs out, hasExpense turns false and
                            // the loop ends, since hasComing is already false here.
                            if (!readerF.Read()) hasExpense = false;
                           
                        }
                         // Both readers hold a row, and the row with the smaller key goes next.
                         // Incoming goes first if its article is smaller; or the article is equal
                         // and its code smaller; or article and code are equal and its size
                         // smaller; or all three are equal and its date is not later. For example,
                         // incoming (10,2,41) against outgoing (10,2,40) sends the outgoing row
                         // first. On equal timestamps the incoming row goes first.
                         if (hasExpense && hasComing)
                        {
                           //если артикул меньшей таблицы будет меньше то она выводится 
                             if ((Convert.ToInt32(readerR["ARTICUL"]) < Convert.ToInt32(readerF["ARTICUL"])) || ((Convert.ToInt32(readerR["ARTICUL"]) == Convert.ToInt32(readerF["ARTICUL"])) && (Convert.ToInt32(readerR["CODE"]) < Convert.ToInt32(readerF["CODE"]))) || ((Convert.ToInt32(readerR["ARTICUL"]) == Convert.ToInt32(readerF["ARTICUL"])) && (Convert.ToInt32(readerR["CODE"]) == Convert.ToInt32(readerF["CODE"])) && (Convert.ToInt32(readerR["SIZE"]) < Convert.ToInt32(readerF["SIZE"])))
                              || ((Convert.ToInt32(readerR["ARTICUL"]) == Convert.ToInt32(readerF["ARTICUL"])) && (Convert.ToInt32(readerR["CODE"]) == Convert.ToInt32(readerF["CODE"])) && (Convert.ToInt32(readerR["SIZE"]) == Convert.ToInt32(readerF["SIZE"])) && (Convert.ToDateTime(readerR["DATE"]) <= Convert.ToDateTime(readerF["DATE"]))))
                           {

                               // The incoming row won the comparison. Its key is checked against
                               // the open block exactly as in the incoming-only branch.
                               if ((Convert.ToInt32(readerR["ARTICUL"]) == s_Art) && (Convert.ToInt32(readerR["CODE"]) == s_Kod) && (Convert.ToInt32(readerR["SIZE"]) == s_Size))
                               {
                                   // The balance grows by the incoming count before the detail row
                                   // or subtotal is written, so the subtotal line already includes
                                   // this record.
                                   s_Count += Convert.ToInt32(readerR["COUNT"]);
                                   totalBalance += Convert.ToInt32(readerR["COUNT"]);
                                   
                                   // The same incoming column mapping applies: 1 to column 4, 2
                                   // and 3 to column 3, 4 to column 1, 5 to column 2 and 6 to
                                   // column 6.
                                   switch (Convert.ToInt32(readerR["TYPE"]))
                                   {
                                       case 1:

                                           sumCol4 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol4 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol4 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 2:
                                           sumCol3 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol3 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol3 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 3:
                                           sumCol3 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol3 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol3 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 4:
                                           sumCol1 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol1 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol1 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol1, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 5:
                                           sumCol2 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol2 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol2 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol2, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 6:
                                           sumCol6 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol6 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol6 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                   }
                                   // Keeping the key current lets the next comparison tell whether
                                   // the next row from either reader still belongs to this block.
                                   s_Art = Convert.ToInt32(readerR["ARTICUL"]);
                                   s_Kod = Convert.ToInt32(readerR["CODE"]);
                                   s_Size = Convert.ToInt32(readerR["SIZE"]);
                               }
                               else
                               {
                                   // A new incoming key starts a fresh block here. Every row of
                                   // the previous item has already come out, because both streams
                                   // are sorted by the same key.
                                   sumCol6 = 0;
                                   sumCol4 = 0;
                                   sumCol1 = 0;
                                   sumCol2 = 0;
                                   sumCol3 = 0;
                                   sumCol5 = 0;

                                   lines.Add("Артикул: " + Convert.ToString(readerR["ARTICUL"]) + "     Наименование: " + Convert.ToString(readerR["NAME"]) + "     Код: " + Convert.ToString(readerR["CODE"]) + "     Размер: " + Convert.ToString(readerR["SIZE"]));

                                   //заголовок
                                   string PrihT = "";
                                   if (checkReports1.Checked) PrihT += "Приход".PadLeft(12, ' ') + "|";
                                   if (checkReports2.Checked) PrihT += "Перем.Приход".PadLeft(12, ' ') + "|";
                                   if (checkReports3.Checked) PrihT += "Возврат".PadLeft(12, ' ') + "|";
                                   if (checkReports4.Checked) PrihT += "Продажа".PadLeft(12, ' ') + "|";
                                   if (checkReports5.Checked) PrihT += "Перем.Расход".PadLeft(12, ' ') + "|";
                                   if (checkReports6.Checked) PrihT += "Списание".PadLeft(12, ' ') + "|";

                                   lines.Add("Дата".PadLeft(19, ' ') + "|" + "Объект".PadLeft(19, ' ') + "|" + PrihT);
                                  
                                    lines.Add(""); 
                                   indexID += 3;
                                   // The block opened by this incoming row starts its balance at
                                   // the row's count, not at zero plus the count, so earlier items
                                   // do not leak into it.
                                   s_Count = Convert.ToInt32(readerR["COUNT"]);
                                   switch (Convert.ToInt32(readerR["TYPE"]))
                                   {
                                       case 1:

                                           sumCol4 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol4 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol4 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 2:
                                           sumCol3 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol3 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol3 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 3:
                                           sumCol3 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol3 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol3 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 4:
                                           sumCol1 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol1 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol1 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol1, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 5:
                                           sumCol2 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol2 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol2 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol2, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 6:
                                           sumCol6 += Convert.ToInt32(readerR["COUNT"]);
                                           totalCol6 += Convert.ToInt32(readerR["COUNT"]);
                                           if (numcol6 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerR["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerR["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerR["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                   }
                                   totalBalance += Convert.ToInt32(readerR["COUNT"]);
                                   s_Art = Convert.ToInt32(readerR["ARTICUL"]);
                                   s_Kod = Convert.ToInt32(readerR["CODE"]);
                                   s_Size = Convert.ToInt32(readerR["SIZE"]);

                               }
                               // Only the reader whose row was used advances. The other keeps its
                               // current row for the next comparison, which is what keeps the
                               // merge in order.
                               if (!readerR.Read()) hasComing = false;
                           }
                           else
                           {
                               // The outgoing row won the comparison. This happens when its key is
                               // smaller, or when the keys are equal and the incoming row's date
                               // is strictly later.
                               if ((Convert.ToInt32(readerF["ARTICUL"]) == s_Art) && (Convert.ToInt32(readerF["CODE"]) == s_Kod) && (Convert.ToInt32(readerF["SIZE"]) == s_Size))
                               {
                                   
                                   // The outgoing count is subtracted from both balances before
                                   // the line is written, so the subtotal shows the balance after
                                   // this issue.
                                   s_Count -= Convert.ToInt32(readerF["COUNT"]);
                                   totalBalance -= Convert.ToInt32(readerF["COUNT"]);
                                   
                                   // The same outgoing column mapping applies: 1 and 3 to column
                                   // 4, 2 to column 3, 4 to column 1, 5 to column 5 and 6 to
                                   // column 6.
                                   switch (Convert.ToInt32(readerF["TYPE"]))
                                   {
                                       case 1:
                                           totalCol4 += Convert.ToInt32(readerF["COUNT"]);
                                           sumCol4 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol4 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 2:
                                           sumCol3 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol3 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol3 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 3:
                                           totalCol4 += Convert.ToInt32(readerF["COUNT"]);
                                           sumCol4 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol4 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 4:
                                           sumCol1 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol1 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol1 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol1, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 5:
                                           sumCol5 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol5 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol5 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol5, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 6:
                                           sumCol6 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol6 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol6 != 0)
                                           {
                                               // The write-off markers follow the same COR/BU rule,
                                               // with the flags read from this EXPENSE row; rows
                                               // from COMING never get them.
                                               if ((Convert.ToInt32(readerF["COR"]) == 1) && (Convert.ToInt32(readerF["BU"]) == 1))
                                                   lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(Н)(И)");
                                               else
                                                   if (Convert.ToInt32(readerF["COR"]) == 1)
                                                       lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(И)");
                                                   else
                                                       if (Convert.ToInt32(readerF["BU"]) == 1)
                                                           lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(Н)");
                                                       else
                                                           lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                   }
                                   // The key is updated from the outgoing row, so an incoming row
                                   // of the same item that follows continues this block.
                                   s_Art = Convert.ToInt32(readerF["ARTICUL"]);
                                   s_Kod = Convert.ToInt32(readerF["CODE"]);
                                   s_Size = Convert.ToInt32(readerF["SIZE"]);
                               }
                               else
                               {
                                   // The per-item sums reset before this outgoing row is counted,
                                   // so the block's first subtotal shows only this record.
                                   sumCol6 = 0;
                                   sumCol4 = 0;
                                   sumCol1 = 0;
                                   sumCol2 = 0;
                                   sumCol3 = 0;
                                   sumCol5 = 0;

                                   lines.Add("Артикул: " + Convert.ToString(readerF["ARTICUL"]) + "     Наименование: " + Convert.ToString(readerF["NAME"]) + "     Код: " + Convert.ToString(readerF["CODE"]) + "     Размер: " + Convert.ToString(readerF["SIZE"]));

                                   //заголовок
                                   string PrihT = "";
                                   if (checkReports1.Checked) PrihT += "Приход".PadLeft(12, ' ') + "|";
                                   if (checkReports2.Checked) PrihT += "Перем.Приход".PadLeft(12, ' ') + "|";
                                   if (checkReports3.Checked) PrihT += "Возврат".PadLeft(12, ' ') + "|";
                                   if (checkReports4.Checked) PrihT += "Продажа".PadLeft(12, ' ') + "|";
                                   if (checkReports5.Checked) PrihT += "Перем.Расход".PadLeft(12, ' ') + "|";
                                   if (checkReports6.Checked) PrihT += "Списание".PadLeft(12, ' ') + "|";

                                   lines.Add("Дата".PadLeft(19, ' ') + "|" + "Объект".PadLeft(19, ' ') + "|" + PrihT);
                                    
                                    lines.Add(""); 
                                   indexID += 3;
                                   // Negative opening balance, as in the outgoing-only branch. For
                                   // example, a first record of 4 outgoing gives -4 on the first
                                   // subtotal.
                                   s_Count = -Convert.ToInt32(readerF["COUNT"]);
                                   switch (Convert.ToInt32(readerF["TYPE"]))
                                   {
                                       case 1:

                                           sumCol4 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol4 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol4 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 2:
                                           sumCol3 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol3 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol3 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol3, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 3:
                                           sumCol4 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol4 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol4 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol4, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 4:
                                           sumCol1 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol1 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol1 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol1, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 5:
                                           sumCol5 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol5 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol5 != 0)
                                           {
                                               lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol5, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                       case 6:
                                           sumCol6 += Convert.ToInt32(readerF["COUNT"]);
                                           totalCol6 += Convert.ToInt32(readerF["COUNT"]);
                                           if (numcol6 != 0)
                                           {
                                               if ((Convert.ToInt32(readerF["COR"]) == 1) && (Convert.ToInt32(readerF["BU"]) == 1))
                                                   lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(Н)(И)");
                                               else
                                                   if (Convert.ToInt32(readerF["COR"]) == 1)
                                                       lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(И)");
                                                   else
                                                       if (Convert.ToInt32(readerF["BU"]) == 1)
                                                           lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]) + "(Н)");
                                                       else
                                                           lines[indexID] = CreateString(Convert.ToDateTime(readerF["DATE"]).ToString("dd.MM.yyyy HH:mm:ss").PadLeft(19, ' ') + "|" + Convert.ToString(readerF["OBJECTS_NAME"]).PadLeft(19, ' ') + "|", t, numcol6, Convert.ToString(readerF["COUNT"]));
                                               indexID++;
                                               lines.Add(CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6));
                                           }
                                           else
                                           {
                                               lines[indexID] = CreateStringItog(s_Count, sumCol1, sumCol2, sumCol3, sumCol4, sumCol5, sumCol6);
                                           }
                                           break;
                                   }
                                   // The report balance falls by the same count used to open this
                                   // block.
                                   totalBalance -= Convert.ToInt32(readerF["COUNT"]);
                                   s_Art = Convert.ToInt32(readerF["ARTICUL"]);
                                   s_Kod = Convert.ToInt32(readerF["CODE"]);
                                   s_Size = Convert.ToInt32(readerF["SIZE"]);

                               }
                               // readerF moves to its next row. If none is left, the following
                               // passes go through the incoming-only branch until readerR is also
                               // exhausted.
                               if (!readerF.Read()) hasExpense = false;
                           }
                        }
               // count grows once per pass, that is once per merged record, and the label shows
               // the running figure.
               count++;
               labelCount2.Text="Сформированно: "+Convert.ToString(count);
                }

                // The lines are joined with Environment.NewLine. The last line is the final
                // subtotal of the last item, or the object line when no record was processed.
                f.ReportsBox.Text = string.Join(System.Environment.NewLine, lines.ToArray());
                // The report-wide line uses totalBalance and the six totalColN values in column
                // order. It is preceded by "\n" instead of Environment.NewLine.
                f.ReportsBox.AppendText("\n"+CreateStringItog(totalBalance, totalCol1, totalCol2, totalCol3, totalCol4, totalCol5, totalCol6));

                // Each reader is closed before its own connection. This happens only after the
                // text is built, because both readers were in use until the loop ended.
                readerF.Close();
                connectionF.Close();
                readerR.Close();
                connectionR.Close();

                // The window opens modally with this form as owner, and the handler returns only
                // after the user closes it.
                f.ShowDialog(this);
         
            }
             
            catch (SQLiteException)
            {
                // Only SQLiteException is caught. The message is shown and no report window opens
                // for this run.
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }
    }
}
