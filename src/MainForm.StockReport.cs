/*
 * Builds a text report of stock remaining per store object and shows it in a report window; it
 * also handles the activation menu item. For each selected object, the report runs two grouped
 * SQLite queries, one over COMING (receipts) and one over EXPENSE (outgoing). Both are sorted by
 * articul, code and size, and the method merges the two sorted streams in one pass. Each
 * articul/code pair gets a three-line table block: one column per size, the net quantity for that
 * size, and a trailing running-total column. Lines go into a list whose last index is tracked in
 * LinForCount, so the open block can be edited in place. Per-object and overall totals are added
 * before the joined text is shown modally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ShoeStore
{
    public partial class MainForm : Form
    {
        #region event

        /// <summary>
        /// Создание полного отчета по остаткам товара
        /// </summary>
        /// <param name="sender">Objects</param>
        /// <param name="e">Eventh</param>
        private void button24_Click(object sender, EventArgs e)
        {
            // Only SQLiteException is caught below; any other exception from the queries or
            // conversions leaves this handler uncaught.
            try
            {
                // The label is cleared here because the merge loop rewrites it with a step count
                // while the report is being built.
                this.labelcount.Text = "";
                // A fresh report window is built on each click, so text from an earlier report
                // never mixes with this one.
                FormReports FormUserReport = new FormReports();
                FormUserReport.Text = "Остатки товара";
                FormUserReport.ReportsBox.Clear();
                // формирование инструкций фильтрации к запросам объектов которых отображать
                System.Collections.Generic.List<string> reports = new System.Collections.Generic.List<string>();
                // These two flags say whether each reader is currently on a valid row; the merge
                // loop runs while either is true.
                bool hasExpenseRow = true;
                bool hasComingRow = true;
                // tmpArtikul and tmpCode hold the articul and code of the block currently being
                // filled. A row that matches both extends that block instead of starting a new
                // one.
                int tmpArtikul = 0;
                int tmpCode = 0;
                int tmpSize = 0;
                // processedCount counts merge iterations for the current object only; it is reset
                // per object before the merge.
                int processedCount = 0;
                // objectTotal sums net quantities for one object, rowTotal sums one product block
                // across its sizes, and SummCount adds up every objectTotal for the final line.
                int objectTotal = 0;
                int rowTotal = 0;
                int SummCount = 0;
                // The header reflects the cutoff: with checkTail set it names the dateTail day at
                // 23:59:59, otherwise the current moment.
                if (checkTail.Checked == true)
                {
                    reports.Add("Остатки товара по  " + this.dateTail.Value.ToString("dd.MM.yyyy") + " 23:59:59");
                }
                else
                {
                    reports.Add("Остатки товара на  " + System.DateTime.Now.ToString("dd.MM.yy HH:mm:ss"));
                }
                // viewBoxID indexes ObjectsIDList for the object being reported, so the two lists
                // must line up with BoxObject's item order.
                int viewBoxID = 0;
                int forCount = 1;
                // A single object gives forCount 2, so the loop runs once with forIndex 1. With
                // "Все" the loop covers items 1 to Count-1, and item 0 is never reported.
                if (BoxObject.Text != "Все") forCount = 2; else forCount = this.BoxObject.Items.Count;
                // LinForCount always equals the index of the last line in reports. After the
                // header (index 0) and the first object line (index 1) it is 1. Every later Add is
                // matched by an increment.
                int LinForCount = 0;
                for (int forIndex = 1; forIndex < forCount; forIndex++)
                {
                    // Добавление объектов
                    if (BoxObject.Text != "Все")
                    {
                        // For a single object, SelectedIndex is used in place of forIndex to pick
                        // the ID.
                        reports.Add("По объекту : " + BoxObject.Text);
                        viewBoxID = BoxObject.SelectedIndex;
                        LinForCount = LinForCount + 1;
                    }
                    else
                    {
                        reports.Add("По объекту : " + BoxObject.Items[forIndex].ToString());
                        viewBoxID = forIndex;
                        LinForCount = LinForCount + 1;
                    }
                    // Each query gets its own connection and command. Both readers stay open
                    // together while the merge below steps through them in turn.
                    System.Data.SQLite.SQLiteConnection con1Tail = new System.Data.SQLite.SQLiteConnection(this.connectionString);
                    System.Data.SQLite.SQLiteConnection con2Tail = new System.Data.SQLite.SQLiteConnection(this.connectionString);
                    con1Tail.Open();
                    con2Tail.Open();
                    System.Data.SQLite.SQLiteCommand commComeTail = con1Tail.CreateCommand();
                    System.Data.SQLite.SQLiteCommand commBackTail = con2Tail.CreateCommand();
                    // Quantities are summed per articul, name, code and size, so each reader row
                    // is one size of one product at this object.
                    commComeTail.CommandText = "SELECT  COMING.ARTICUL,PRODUKT.NAME,COMING.CODE,COMING.SIZE,SUM(COMING.COUNT) AS COMING_COUNT FROM COMING,PRODUKT ";
                    commBackTail.CommandText = "SELECT  EXPENSE.ARTICUL,PRODUKT.NAME,EXPENSE.CODE,EXPENSE.SIZE,SUM(EXPENSE.COUNT) AS EXPENSE_COUNT FROM EXPENSE,PRODUKT ";
                    bool needWhere = true;
                    // The object ID is joined into the SQL text. needWhere is cleared right after,
                    // so each optional filter below joins with AND.
                    commComeTail.CommandText = commComeTail.CommandText + " WHERE COMING.ARTICUL= PRODUKT.ID AND ID_OBJECTS=" + System.Convert.ToString(ObjectsIDList[viewBoxID]);
                    commBackTail.CommandText = commBackTail.CommandText + " WHERE EXPENSE.ARTICUL= PRODUKT.ID AND EXPENSE.ID_OBJECTS=" + System.Convert.ToString(ObjectsIDList[viewBoxID]);
                    needWhere = false;
                    // With the cutoff box checked, both queries count only movements dated up to
                    // the value DateTimeSQLiteFinish returns for dateTail.
                    if (checkTail.Checked == true)
                    {
                        commComeTail.CommandText = commComeTail.CommandText + " AND COMING.DATE <= @DATES ";
                        commBackTail.CommandText = commBackTail.CommandText + " AND EXPENSE.DATE <= @DATES ";
                        // The same value is bound to each command separately, because each command
                        // has its own parameter collection.
                        commComeTail.Parameters.AddWithValue("DATES", DateTimeSQLiteFinish(this.dateTail.Value));
                        commBackTail.Parameters.AddWithValue("DATES", DateTimeSQLiteFinish(this.dateTail.Value));
                    }
                    
                    // An articul filter is added only when the box is non-empty, and the text is
                    // bound as given.
                    if (TailArt.Text != "")
                    {
                        if (needWhere == true)
                        {
                            commComeTail.CommandText = commComeTail.CommandText + " WHERE COMING.ARTICUL=@ARTICUL";
                            commBackTail.CommandText = commBackTail.CommandText + " WHERE EXPENSE.ARTICUL=@ARTICUL";
                        }
                        else
                        {
                            commComeTail.CommandText = commComeTail.CommandText + " AND COMING.ARTICUL=@ARTICUL";
                            commBackTail.CommandText = commBackTail.CommandText + " AND EXPENSE.ARTICUL=@ARTICUL";
                        }
                        commComeTail.Parameters.AddWithValue("ARTICUL", TailArt.Text);
                        commBackTail.Parameters.AddWithValue("ARTICUL", TailArt.Text);
                        needWhere = false;
                    }
                    // добавление при наличии кода
                    if (TailKod.Text != "")
                    {
                        // The code filter follows the same WHERE/AND rule as the articul filter
                        // above.
                        if (needWhere == true)
                        {
                            commComeTail.CommandText = commComeTail.CommandText + " WHERE COMING.CODE=@CODE";
                            commBackTail.CommandText = commBackTail.CommandText + " WHERE EXPENSE.CODE=@CODE";
                        }
                        else
                        {
                            commComeTail.CommandText = commComeTail.CommandText + " AND COMING.CODE=@CODE";
                            commBackTail.CommandText = commBackTail.CommandText + " AND EXPENSE.CODE=@CODE";
                        }
                        commComeTail.Parameters.AddWithValue("CODE", TailKod.Text);
                        commBackTail.Parameters.AddWithValue("CODE", TailKod.Text);
                        needWhere = false;
                    }
                    // добавление при наличии размера
                    if (TailSize.Text != "")
                    {
                        // The size filter is added last, still before GROUP BY, so it narrows rows
                        // before summing.
                        if (needWhere == true)
                        {
                            commComeTail.CommandText = commComeTail.CommandText + " WHERE COMING.SIZE=@SIZE";
                            commBackTail.CommandText = commBackTail.CommandText + " WHERE EXPENSE.SIZE=@SIZE";
                        }
                        else
                        {
                            commComeTail.CommandText = commComeTail.CommandText + " AND COMING.SIZE=@SIZE";
                            commBackTail.CommandText = commBackTail.CommandText + " AND EXPENSE.SIZE=@SIZE";
                        }
                        commComeTail.Parameters.AddWithValue("SIZE", TailSize.Text);
                        commBackTail.Parameters.AddWithValue("SIZE", TailSize.Text);
                        needWhere = false;
                    }
                    // Both queries must use the same sort key order (articul, code, size), because
                    // the merge compares the current rows of both readers on that key.
                    commComeTail.CommandText = commComeTail.CommandText + " GROUP BY COMING.ARTICUL,PRODUKT.NAME,COMING.CODE,COMING.SIZE ORDER BY COMING.ARTICUL ASC,COMING.CODE,COMING.SIZE;";
                    commBackTail.CommandText = commBackTail.CommandText + " GROUP BY EXPENSE.ARTICUL,PRODUKT.NAME,EXPENSE.CODE,EXPENSE.SIZE ORDER BY EXPENSE.ARTICUL ASC,EXPENSE.CODE,EXPENSE.SIZE;";
                    // Both readers are opened before the merge starts, and each is then advanced
                    // only when its row is consumed.
                    System.Data.IDataReader readerComeTail = commComeTail.ExecuteReader();
                    System.Data.IDataReader readerBackTail = commBackTail.ExecuteReader();
                    // Per-object state is reset here: the totals start at zero, and the tmp keys
                    // are compared against the first row this object reads.
                    hasExpenseRow = true;
                    hasComingRow = true;
                    objectTotal = 0;
                    processedCount = 0;
                    tmpArtikul = 0;
                    tmpCode = 0;
                    tmpSize = 0;
                    rowTotal = 0;
                    // Priming both readers here means the loop always starts with each flag
                    // showing whether a current row exists.
                    if (readerBackTail.Read() == false) hasExpenseRow = false;    // проверка на наличие в справочнике расхода
                    if (readerComeTail.Read() == false) hasComingRow = false;    // проверка на наличие в справочнике прихода
                    // Exactly one branch runs per pass. The one-sided branches need one flag
                    // false, a flag never returns to true, and the two-sided branch needs both
                    // flags true.
                    while (hasExpenseRow == true || hasComingRow == true)
                    {
                        // условие, если только приход
                        if (hasExpenseRow == false && hasComingRow == true)
                        {
                            // Only receipts are left. If the row's articul and code match the open
                            // block, its size becomes a new column in that block.
                            if (System.Convert.ToInt32(readerComeTail["ARTICUL"]) == tmpArtikul && System.Convert.ToInt32(readerComeTail["CODE"]) == tmpCode)
                            {
                                objectTotal = objectTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]);
                                rowTotal = rowTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]);
                                // The last six characters of the size line are the "Всего|" cell,
                                // and those of the quantity line are the padded total plus "|".
                                // Both are cut off, the new size cell is written, and they are
                                // re-added with the updated total. Example: "    7|    7|" plus a
                                // size-39 row of 4 becomes "    7|    4|   11|".
                                reports[LinForCount - 1] = reports[LinForCount - 1].Substring(0, reports[LinForCount - 1].Length - 6) + System.Convert.ToString(readerComeTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                reports[LinForCount] = reports[LinForCount].Substring(0, reports[LinForCount].Length - 6) + System.Convert.ToString(readerComeTail["COMING_COUNT"]).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                tmpArtikul = System.Convert.ToInt32(readerComeTail["ARTICUL"]);
                                tmpCode = System.Convert.ToInt32(readerComeTail["CODE"]);
                                tmpSize = System.Convert.ToInt32(readerComeTail["SIZE"]);
                            }
                            else
                            {
                                // A new articul/code pair starts a new block, and rowTotal
                                // restarts from this row's quantity instead of adding to it.
                                objectTotal = objectTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]);
                                rowTotal = System.Convert.ToInt32(readerComeTail["COMING_COUNT"]);
                                // The block heading line is followed by the size row and the
                                // quantity row, each labelled and padded to 12 characters.
                                reports.Add("Артикул: " + System.Convert.ToString(readerComeTail["ARTICUL"]) + "     Наименование: " + System.Convert.ToString(readerComeTail["NAME"]) + "     Код: " + System.Convert.ToString(readerComeTail["CODE"]));
                                reports.Add("Размер".PadLeft(12, ' ') + "|");
                                reports.Add("Количество".PadLeft(12, ' ') + "|");
                                // Three lines were added, so LinForCount now points at the
                                // quantity row and LinForCount-1 at the size row.
                                LinForCount = LinForCount + 3;
                                // A new block has no trailing total cell yet, so cells are
                                // appended without the six-character cut.
                                reports[LinForCount - 1] = reports[LinForCount - 1] + System.Convert.ToString(readerComeTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                reports[LinForCount] = reports[LinForCount] + System.Convert.ToString(readerComeTail["COMING_COUNT"]).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                tmpArtikul = System.Convert.ToInt32(readerComeTail["ARTICUL"]);
                                tmpCode = System.Convert.ToInt32(readerComeTail["CODE"]);
                                tmpSize = System.Convert.ToInt32(readerComeTail["SIZE"]);
                            }
                            // идем вперед к следующей записи
                            if (readerComeTail.Read() == false) hasComingRow = false;
                        }
                        // условие, если только расход
                        if (hasExpenseRow == true && hasComingRow == false)
                        {
                            // Only outgoing rows are left. These mirror the receipt branch but
                            // subtract, so sizes with only outgoing movements show negative
                            // quantities.
                            if (System.Convert.ToInt32(readerBackTail["ARTICUL"]) == tmpArtikul && System.Convert.ToInt32(readerBackTail["CODE"]) == tmpCode)
                            {
                                // The outgoing quantity lowers both the object total and the
                                // block's running total.
                                objectTotal = objectTotal - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                rowTotal = rowTotal - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                reports[LinForCount - 1] = reports[LinForCount - 1].Substring(0, reports[LinForCount - 1].Length - 6) + System.Convert.ToString(readerBackTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                reports[LinForCount] = reports[LinForCount].Substring(0, reports[LinForCount].Length - 6) + System.Convert.ToString(readerBackTail["EXPENSE_COUNT"]).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                tmpArtikul = System.Convert.ToInt32(readerBackTail["ARTICUL"]);
                                tmpCode = System.Convert.ToInt32(readerBackTail["CODE"]);
                                tmpSize = System.Convert.ToInt32(readerBackTail["SIZE"]);
                            }
                            else
                            {
                                objectTotal = objectTotal - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                // rowTotal starts negative for a block opened by an outgoing row.
                                // For example, 3 units out and none in gives -3 in both the cell
                                // and the total.
                                rowTotal = -System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                reports.Add("Артикул: " + System.Convert.ToString(readerBackTail["ARTICUL"]) + "     Наименование: " + System.Convert.ToString(readerBackTail["NAME"]) + "     Код: " + System.Convert.ToString(readerBackTail["CODE"]));
                                reports.Add("Размер".PadLeft(12, ' ') + "|");
                                reports.Add("Количество".PadLeft(12, ' ') + "|");
                                LinForCount = LinForCount + 3;
                                reports[LinForCount - 1] = reports[LinForCount - 1] + System.Convert.ToString(readerBackTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                reports[LinForCount] = reports[LinForCount] + System.Convert.ToString(readerBackTail["EXPENSE_COUNT"]).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                tmpArtikul = System.Convert.ToInt32(readerBackTail["ARTICUL"]);
                                tmpCode = System.Convert.ToInt32(readerBackTail["CODE"]);
                                tmpSize = System.Convert.ToInt32(readerBackTail["SIZE"]);
                            }
                            // идем вперед к следующей записи
                            if (readerBackTail.Read() == false) hasExpenseRow = false;
                        }
                        // Both readers have rows, so the smaller key is handled first, or both
                        // rows together when the keys are equal.
                        if (hasExpenseRow == true && hasComingRow == true)
                        {
                            //если продукты прихода и расхода выровняны
                            
                            if (System.Convert.ToInt32(readerComeTail["ARTICUL"]) == System.Convert.ToInt32(readerBackTail["ARTICUL"]) &&
                                System.Convert.ToInt32(readerComeTail["CODE"]) == System.Convert.ToInt32(readerBackTail["CODE"]) &&
                                System.Convert.ToInt32(readerComeTail["SIZE"]) == System.Convert.ToInt32(readerBackTail["SIZE"])) {
                                // When receipts and outgoing cancel exactly for this size, no
                                // column is written and totals are unchanged. The else branch just
                                // advances both readers.
                                if (System.Convert.ToInt32(readerComeTail["COMING_COUNT"]) - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]) != 0)
                                {
                                    // проверка на наличие таких продуктов

                                    if (System.Convert.ToInt32(readerComeTail["ARTICUL"]) == tmpArtikul && System.Convert.ToInt32(readerComeTail["CODE"]) == tmpCode)
                                    {
                                        // For a matching key the net quantity (coming minus
                                        // expense) is added once. Example: 10 in and 3 out adds 7.
                                        objectTotal = objectTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]) - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                        rowTotal = rowTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]) - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                        reports[LinForCount - 1] = reports[LinForCount - 1].Substring(0, reports[LinForCount - 1].Length - 6) + System.Convert.ToString(readerComeTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                        // The size cell shows the net quantity for this size, and
                                        // the last cell shows the block total so far.
                                        reports[LinForCount] = reports[LinForCount].Substring(0, reports[LinForCount].Length - 6) + System.Convert.ToString(System.Convert.ToInt32(readerComeTail["COMING_COUNT"]) - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"])).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                        tmpArtikul = System.Convert.ToInt32(readerComeTail["ARTICUL"]);
                                        tmpCode = System.Convert.ToInt32(readerComeTail["CODE"]);
                                        tmpSize = System.Convert.ToInt32(readerComeTail["SIZE"]);
                                        // Both rows have been used, so both readers move forward
                                        // together.
                                        if (readerBackTail.Read() == false) hasExpenseRow = false;
                                        if (readerComeTail.Read() == false) hasComingRow = false;
                                    }
                                    else
                                    {
                                        // The same net value opens a new block when the
                                        // articul/code pair differs from the open one.
                                        objectTotal = objectTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]) - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                        rowTotal = System.Convert.ToInt32(readerComeTail["COMING_COUNT"]) - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                        reports.Add("Артикул: " + System.Convert.ToString(readerComeTail["ARTICUL"]) + "     Наименование: " + System.Convert.ToString(readerComeTail["NAME"]) + "     Код: " + System.Convert.ToString(readerComeTail["CODE"]));
                                        reports.Add("Размер".PadLeft(12, ' ') + "|");
                                        reports.Add("Количество".PadLeft(12, ' ') + "|");
                                        LinForCount = LinForCount + 3;
                                        reports[LinForCount - 1] = reports[LinForCount - 1] + System.Convert.ToString(readerComeTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                        reports[LinForCount] = reports[LinForCount] + System.Convert.ToString(System.Convert.ToInt32(readerComeTail["COMING_COUNT"]) - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"])).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                        tmpArtikul = System.Convert.ToInt32(readerComeTail["ARTICUL"]);
                                        tmpCode = System.Convert.ToInt32(readerComeTail["CODE"]);
                                        tmpSize = System.Convert.ToInt32(readerComeTail["SIZE"]);
                                        if (readerBackTail.Read() == false) hasExpenseRow = false;
                                        if (readerComeTail.Read() == false) hasComingRow = false;
                                    }
                                }
                                else
                                {
                                    // если результат 0 то напускаем
                                    if (readerBackTail.Read() == false) hasExpenseRow = false;
                                    // A zero net still uses both rows, so both readers advance,
                                    // and tmp keys keep pointing at the last block written.
                                    if (readerComeTail.Read() == false) hasComingRow = false;
                                }
                            }
                            else
                            {
                            //если продукты прихода и расхода не выровняны, то показываем сначало с меньшим показателем
                                // новый артикул
                                if ((System.Convert.ToInt32(readerComeTail["ARTICUL"]) < System.Convert.ToInt32(readerBackTail["ARTICUL"])) ||
                                     (System.Convert.ToInt32(readerComeTail["ARTICUL"]) == System.Convert.ToInt32(readerBackTail["ARTICUL"]) && System.Convert.ToInt32(readerComeTail["CODE"]) < System.Convert.ToInt32(readerBackTail["CODE"])) ||
                                      (System.Convert.ToInt32(readerComeTail["ARTICUL"]) == System.Convert.ToInt32(readerBackTail["ARTICUL"]) &&
                                       System.Convert.ToInt32(readerComeTail["CODE"]) == System.Convert.ToInt32(readerBackTail["CODE"]) &&
                                         System.Convert.ToInt32(readerComeTail["SIZE"]) < System.Convert.ToInt32(readerBackTail["SIZE"])
                                        ))
                                {
                                    // The receipt row's key is smaller by articul, then code, then
                                    // size, so it is written alone as a positive quantity, and
                                    // only the receipt reader advances.
                                    if (System.Convert.ToInt32(readerComeTail["ARTICUL"]) == tmpArtikul && System.Convert.ToInt32(readerComeTail["CODE"]) == tmpCode)
                                    {
                                        objectTotal = objectTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]);
                                        rowTotal = rowTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]);
                                        reports[LinForCount - 1] = reports[LinForCount - 1].Substring(0, reports[LinForCount - 1].Length - 6) + System.Convert.ToString(readerComeTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                        reports[LinForCount] = reports[LinForCount].Substring(0, reports[LinForCount].Length - 6) + System.Convert.ToString(readerComeTail["COMING_COUNT"]).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                        tmpArtikul = System.Convert.ToInt32(readerComeTail["ARTICUL"]);
                                        tmpCode = System.Convert.ToInt32(readerComeTail["CODE"]);
                                        tmpSize = System.Convert.ToInt32(readerComeTail["SIZE"]);
                                    }
                                    else
                                    {
                                        objectTotal = objectTotal + System.Convert.ToInt32(readerComeTail["COMING_COUNT"]);
                                        rowTotal = System.Convert.ToInt32(readerComeTail["COMING_COUNT"]);
                                        reports.Add("Артикул: " + System.Convert.ToString(readerComeTail["ARTICUL"]) + "     Наименование: " + System.Convert.ToString(readerComeTail["NAME"]) + "     Код: " + System.Convert.ToString(readerComeTail["CODE"]));
                                        reports.Add("Размер".PadLeft(12, ' ') + "|");
                                        reports.Add("Количество".PadLeft(12, ' ') + "|");
                                        LinForCount = LinForCount + 3;
                                        reports[LinForCount - 1] = reports[LinForCount - 1] + System.Convert.ToString(readerComeTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                        reports[LinForCount] = reports[LinForCount] + System.Convert.ToString(readerComeTail["COMING_COUNT"]).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                        tmpArtikul = System.Convert.ToInt32(readerComeTail["ARTICUL"]);
                                        tmpCode = System.Convert.ToInt32(readerComeTail["CODE"]);
                                        tmpSize = System.Convert.ToInt32(readerComeTail["SIZE"]);
                                    }
                                    // идем вперед к следующей записи
                                    if (readerComeTail.Read() == false) hasComingRow = false;
                                }
                                else
                                {
                                    // менее артикул
                                    if (System.Convert.ToInt32(readerBackTail["ARTICUL"]) == tmpArtikul && System.Convert.ToInt32(readerBackTail["CODE"]) == tmpCode)
                                    {
                                        
                                        // The outgoing row's key is smaller or equal on articul
                                        // and code but higher in size order, so it is written
                                        // alone as a negative quantity, and only the outgoing
                                        // reader advances.
                                        objectTotal = objectTotal - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                        rowTotal = rowTotal - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                        reports[LinForCount - 1] = reports[LinForCount - 1].Substring(0, reports[LinForCount - 1].Length - 6) + System.Convert.ToString(readerBackTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                        reports[LinForCount] = reports[LinForCount].Substring(0, reports[LinForCount].Length - 6) + System.Convert.ToString(readerBackTail["EXPENSE_COUNT"]).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                        tmpArtikul = System.Convert.ToInt32(readerBackTail["ARTICUL"]);
                                        tmpCode = System.Convert.ToInt32(readerBackTail["CODE"]);
                                        tmpSize = System.Convert.ToInt32(readerBackTail["SIZE"]);
                                    }
                                    else
                                    {
                                        // A new block opened from an outgoing row starts its
                                        // running total at minus that row's quantity.
                                        objectTotal = objectTotal - System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                        rowTotal = -System.Convert.ToInt32(readerBackTail["EXPENSE_COUNT"]);
                                        reports.Add("Артикул: " + System.Convert.ToString(readerBackTail["ARTICUL"]) + "     Наименование: " + System.Convert.ToString(readerBackTail["NAME"]) + "     Код: " + System.Convert.ToString(readerBackTail["CODE"]));
                                        reports.Add("Размер".PadLeft(12, ' ') + "|");
                                        reports.Add("Количество".PadLeft(12, ' ') + "|");
                                        LinForCount = LinForCount + 3;
                                        reports[LinForCount - 1] = reports[LinForCount - 1] + System.Convert.ToString(readerBackTail["SIZE"]).PadLeft(5, ' ') + "|" + "Всего".PadLeft(5, ' ') + "|";
                                        reports[LinForCount] = reports[LinForCount] + System.Convert.ToString(readerBackTail["EXPENSE_COUNT"]).PadLeft(5, ' ') + "|" + System.Convert.ToString(rowTotal).PadLeft(5, ' ') + "|";
                                        tmpArtikul = System.Convert.ToInt32(readerBackTail["ARTICUL"]);
                                        tmpCode = System.Convert.ToInt32(readerBackTail["CODE"]);
                                        tmpSize = System.Convert.ToInt32(readerBackTail["SIZE"]);
                                    }
                                    // идем вперед к следующей записи
                                    if (readerBackTail.Read() == false) hasExpenseRow = false;
                                }
                            }
                        }
                        // The step count shown in the label counts merge passes for this object,
                        // not report lines.
                        processedCount = processedCount + 1;
                        labelcount.Text = "Сформированно: " + System.Convert.ToString(processedCount);
                    }
                    // The object total is added to the grand sum before the object's summary line
                    // is written.
                    SummCount = SummCount + objectTotal;
                    reports.Add("Всего: " + System.Convert.ToString(objectTotal));
                    // Two lines (the total and the separator) were added, so LinForCount moves by
                    // two to stay on the last index.
                    LinForCount += 1;
                    LinForCount += 1;

                    reports.Add("----------------------------------------------------------------------------------------------");
                    // Each reader is closed before the connection it came from.
                    readerBackTail.Close();
                    con2Tail.Close();
                    readerComeTail.Close();
                    con1Tail.Close();
                }
                // The grand total is written only in "Все" mode, where more than one object may
                // have been reported.
                if (BoxObject.Text == "Все")
                {
                    reports.Add("Всего по всем : " + System.Convert.ToString(SummCount));
                }

                // The report lines are joined with the platform newline into the report window's
                // text box.
                FormUserReport.ReportsBox.Text = string.Join(Environment.NewLine, reports.ToArray());

                // The report window is shown modally with this form as owner, so the handler waits
                // until it is closed.
                FormUserReport.ShowDialog(this);
            }
            catch (System.Data.SQLite.SQLiteException)
            {
                // An SQLite failure at any step, including opening the connections, ends in this
                // message, and no report is shown.
                System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        /// <summary>
        /// Активация программы
        /// </summary>
        /// <param name="sender">Objects</param>
        /// <param name="e">Eventh</param>
        private void регистрацияToolStripMenuItem_Click(object sender, EventArgs e)
        {
                // UserNot is set before the activation dialog opens. If it is still true when the
                // dialog returns, the main form is closed.
                this.UserNot = true;
                // The first tab is selected before the dialog is shown.
                this.tabControle.SelectedTab = this.PageFirst;
                ActivateForm FormUserActivate = new ActivateForm();
                // ShowDialog blocks here until the activation window is closed.
                FormUserActivate.ShowDialog(this);
                // A true UserNot after the dialog leads to closing the main form.
                if (this.UserNot) {
                    this.Close();
                };
                // LoadSettings runs after the check in both cases, so any settings changed during
                // activation are read back.
                LoadSettings();
        }
        #endregion
    }
}
