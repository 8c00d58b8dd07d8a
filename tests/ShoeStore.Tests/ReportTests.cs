/*
 * Checks the report pages against one fixed set of movements in two shops. Open seeds the
 * database, starts the program and opens a tab; each test then sets the page's filters and clicks
 * a report button. Text reports are read from the FormReports window by TextReport, or from
 * richTextBox1 for the operator report. Workbook reports are loaded with ClosedXML from
 * MSO.Excel.Excel.LastSaved and read row by row with Row. Seed dates are built relative to today
 * through D, so the "today" and period filters pick the same rows on any day the tests run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace ShoeStore.Tests
{
    // Reports: operator (D13), goods movement (D14), stock (D15), director's (D24).
    public class ReportTests
    {
        /// <summary>
        /// Midnight today minus daysAgo days, plus hour hours, as an SQLite-style text timestamp;
        /// for example, D(5) is five days back at 10:00.
        /// </summary>
        static string D(int daysAgo, int hour = 10) { return DateTime.Today.AddDays(-daysAgo).AddHours(hour).ToString("yyyy-MM-dd HH:mm:ss"); }

        // Two shops. Received 10 days ago (shop 1: 101/1 sizes 38 x5, 39 x3, 202/2 size 40 x4; shop 2: 101/1/38 x2);
        // 5 days ago 101/1/39 moved from shop 1 to shop 2 and 202/2/40 written off in shop 1; today in shop 1
        // 101/1/38 sold (900) and returned, 202/2/40 sold (2000), 101/1/38 (900) exchanged for 101/1/39 (950);
        // in shop 2 101/1/38 sold (1000). Rows as the saving handlers write them.
        static void Seed(Ui ui)
        {
            ui.Exec("INSERT INTO OBJECTS (ID, NAME) VALUES (1, 'Магазин 1'), (2, 'Магазин 2');" +
                    "INSERT INTO PRODUKT VALUES (101, 'Туфли'), (202, 'Сапоги');");
            string c = "INSERT INTO COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) VALUES ";
            // Receipt rows use @p0, ten days back; the transfer in uses @p1, five days back. The
            // return and exchange rows are dated 11:00 and 12:00 today, with DATE_DP pointing to
            // the 9:00 sale they undo.
            ui.Exec(c + "('1|1|1',1,1,1,4,0,@p0,@p0,101,'Туфли',1,38,0,0,0,'1|1|1',5,'',''),"
                      + "('2|1|1',2,1,1,4,0,@p0,@p0,101,'Туфли',1,39,0,0,0,'1|1|1',3,'',''),"
                      + "('3|1|1',3,1,1,4,0,@p0,@p0,202,'Сапоги',2,40,0,0,0,'1|1|1',4,'',''),"
                      + "('4|1|1',4,1,2,4,0,@p0,@p0,101,'Туфли',1,38,0,0,0,'1|1|1',2,'',''),"
                      + "('5|1|1',5,1,2,5,0,@p1,@p1,101,'Туфли',1,39,0,0,0,'1/1',1,'',''),"
                      + "('6|1|1',6,1,1,2,1,@p3,@p2,101,'Туфли',1,38,1000,10,900,0,1,'',''),"
                      + "('7|1|1',7,1,1,3,3,@p4,@p2,101,'Туфли',1,38,1000,10,900,'5|1|1',1,'','');",
                      D(10), D(5), D(0, 9), D(0, 11), D(0, 12));
            string e = "INSERT INTO EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) VALUES ";
            // Here @p0 is five days back (transfer out and write-off), @p1 is the 9:00 sales in
            // both shops, @p2 is the 10:00 sale of 202, and @p3 is the 12:00 exchange out.
            ui.Exec(e + "('1|1|1',1,1,1,5,0,@p0,101,'Туфли',1,39,0,0,0,'1/1',1,'',0,0,''),"
                      + "('2|1|1',2,1,1,6,0,@p0,202,'Сапоги',2,40,0,0,0,'2/1',1,'',0,0,''),"
                      + "('3|1|1',3,1,1,1,1,@p1,101,'Туфли',1,38,1000,10,900,0,1,'',0,0,''),"
                      + "('4|1|1',4,1,1,1,2,@p2,202,'Сапоги',2,40,2000,0,2000,0,1,'',0,0,''),"
                      + "('5|1|1',5,1,1,3,3,@p3,101,'Туфли',1,39,1000,5,950,'7|1|1',1,'',0,0,''),"
                      + "('6|1|1',6,1,2,1,1,@p1,101,'Туфли',1,38,1000,0,1000,0,1,'',0,0,'');",
                      D(5), D(0, 9), D(0, 10), D(0, 12));
        }

        static Ui Open(string menu)
        {
            // Seeding comes before Start, so the OBJECTS rows already exist when the program
            // starts; the shop combo assertion below relies on this.
            var ui = new Ui();
            Seed(ui);
            ui.Start();
            ui.Click(menu);
            return ui;
        }

        // Clicks the button; the text report window it shows modally is read and closed.
        static string TextReport(Ui ui, string button)
        {
            string text = null;
            // The handler is keyed by FormReports, so the modal report window is read and closed
            // as soon as it is shown; otherwise the click would not return.
            ui.Dialogs[typeof(FormReports)] = f => { text = ((FormReports)f).ReportsBox.Text; f.Close(); };
            ui.Click(button);
            // Any message box here means the report failed, and a null text means the window never
            // appeared.
            Assert.Empty(ui.Messages);
            Assert.NotNull(text);
            return text;
        }

        // Clicks the button; the first sheet of the workbook the Excel stand-in saved.
        static IXLWorksheet Workbook(Ui ui, string button)
        {
            // Cleared first, so a workbook saved by an earlier click cannot satisfy the check.
            MSO.Excel.Excel.LastSaved = null;
            ui.Click(button);
            Assert.Empty(ui.Messages);
            Assert.NotNull(MSO.Excel.Excel.LastSaved);
            return new XLWorkbook(MSO.Excel.Excel.LastSaved).Worksheet(1);
        }

        static string[] Row(IXLWorksheet s, int row, string from, string to)
        {
            // Cells from column `from` to column `to` of one row as strings, with empty cells as
            // ""; for example, Row(s, 3, "A", "J") gives ten values.
            return s.Range(from + row, to + row).Cells().Select(x => x.GetString()).ToArray();
        }

        [Fact]
        public void OperatorReportListsTheShopsDayAndPrintsIt()
        {
            using (var ui = Open("D13"))
            {
                Assert.Equal("PageReportsUser", ui.Main.tabControle.SelectedTab.Name);
                // Digits only: the PDF font joins "ff" into one glyph.
                string mark = "Отчет-" + DateTime.Now.Ticks % 100000000;
                ui.Get<TextBox>("textBox1").Text = mark;
                // Index 0 of BoxObject1 is expected to be shop 1, whose day holds the exchange,
                // the return and two sales.
                ui.Get<ComboBox>("BoxObject1").SelectedIndex = 0;
                ui.Click("button8");
                string r = ui.Get<RichTextBox>("richTextBox1").Text;
                Assert.Contains("ДАТА(" + DateTime.Today.ToString("d") + ")", r);
                Assert.Contains(mark, r);
                // Splitting on the three section headers gives four parts: header, exchanges,
                // returns and sales.
                string[] parts = r.Split(new[] { "ОБМЕНЫ", "ВОЗВРАТЫ", "РАСХОД" }, StringSplitOptions.None);
                Assert.Equal(4, parts.Length);
                Assert.Contains("|    3|    101|                     Туфли|    1|    38|    1000|    10|      900|", parts[1]);
                Assert.Contains("|   на|    3|    101|                     Туфли|    1|    39|    1000|     5|      950|", parts[1]);
                // The exchange total is 950 − 900 = 50 and returns are −900. Sales are 900 + 2000
                // = 2900, so the day comes to 2900 − 900 + 50 = 2050.
                Assert.Contains("ИТОГО СУММА:   50", parts[1]);
                Assert.Contains("ИТОГО СУММА:   -900", parts[2]);
                Assert.Contains("|    2|    2|    202|                    Сапоги|    2|    40|    2000|    0%|     2000|", parts[3]);
                Assert.Contains("ИТОГО СУММА:   2900", parts[3]);
                Assert.Contains("СУММА ЗА ДЕНЬ:   2050", parts[3]);

                // Two seconds are taken off so a PDF written right after the click is not missed
                // because of file time resolution.
                var start = DateTime.Now.AddSeconds(-2);
                // The print dialog's form is a non-public type nested in CommonDialog, so it is
                // looked up by reflection to key the handler that presses its accept button.
                var dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
                ui.Dialogs[dialogForm] = f => ((Button)f.AcceptButton).PerformClick();
                ui.Click("button10");
                Assert.Contains("СУММА ЗА ДЕНЬ", Printed(mark, start));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void OperatorReportForAPeriodListsOnlyTheChosenShop()
        {
            using (var ui = Open("D13"))
            {
                // A sale on a bonus card: its discount is points, shown without "%".
                ui.Exec("INSERT INTO EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) " +
                        "VALUES ('7|1|1',7,1,2,1,5,@p0,202,'Сапоги',2,40,2000,50,1950,0,1,'',0,0,'77');", D(3));
                // Index 1 selects shop 2, and moving Sdate back ten days switches the header from
                // ДАТА to ПЕРИОД.
                ui.Get<ComboBox>("BoxObject1").SelectedIndex = 1;
                ui.Get<DateTimePicker>("Sdate").Value = DateTime.Today.AddDays(-10);
                ui.Click("button8");
                string r = ui.Get<RichTextBox>("richTextBox1").Text;
                Assert.Contains("ПЕРИОД(" + DateTime.Today.AddDays(-10).ToString("d") + " - " + DateTime.Today.ToString("d") + ")", r);
                Assert.DoesNotContain("ОБМЕНЫ", r);
                Assert.DoesNotContain("ВОЗВРАТЫ", r);
                Assert.Contains("|    1|    5|    202|                    Сапоги|    2|    40|    2000|    50|     1950|", r);
                Assert.Contains("|    2|    1|    101|                     Туфли|    1|    38|    1000|    0%|     1000|", r);
                // Shop 2's period holds the bonus sale of 1950 and today's 1000 sale, so both
                // totals are 2950; shop 1's exchange and return sections must be absent.
                Assert.Contains("ИТОГО СУММА:   2950", r);
                Assert.Contains("СУММА ЗА ПЕРИОД:   2950", r);
            }
        }

        [Fact]
        public void MovementReportShowsChosenColumnsPerArticulCodeAndSize()
        {
            using (var ui = Open("D14"))
            {
                Assert.Equal("PageReportsMove", ui.Main.tabControle.SelectedTab.Name);
                Assert.Equal(new[] { "Все", "Магазин 1", "Магазин 2" }, ui.Get<ComboBox>("BoxObject2").Items.Cast<string>());
                string r = TextReport(ui, "button23");
                Assert.Contains("По всем объектам", r);
                // Splitting on the articul label gives one leading part plus one part per articul,
                // code and size, here 101/38, 101/39 and 202/40.
                string[] goods = r.Split(new[] { "Артикул: " }, StringSplitOptions.None);
                Assert.Equal(4, goods.Length);
                Assert.StartsWith("101     Наименование: Туфли     Код: 1     Размер: 38", goods[1]);
                Assert.Contains("Дата|             Объект|      Приход|Перем.Приход|     Возврат|     Продажа|Перем.Расход|    Списание|", goods[1]);
                // For 101/38, receipts are 5 + 2 = 7, sales are 2 (one per shop), and the return
                // plus the exchange bring 2 back, so stock is 7 − 2 + 2 = 7.
                Assert.Contains("         Остаток: 7|                   |           7|           0|           2|           2|           0|           0|", goods[1]);
                Assert.Contains("         Остаток: 2|                   |           3|           1|           0|           1|           1|           0|", goods[2]);
                // Characters 8–9 and 5–6 of the timestamp are the day and month, giving the
                // "dd.MM" with which the row five days back is labelled.
                Assert.Contains(D(5).Substring(8, 2) + "." + D(5).Substring(5, 2), goods[3]);
                Assert.Contains("         Остаток: 2|                   |           4|           0|           0|           1|           0|           1|", goods[3]);
                // The grand total line sums all goods: receipts 5 + 3 + 4 + 2 = 14, and stock 7 +
                // 2 + 2 = 11.
                Assert.EndsWith("        Остаток: 11|                   |          14|           1|           2|           4|           1|           1|", r);
            }
        }

        [Fact]
        public void MovementReportForAShopAndPeriodKeepsOnlyItsRowsAndColumns()
        {
            using (var ui = Open("D14"))
            {
                // Shop 2 only, within a period from six days back, with four of the six columns
                // turned off.
                ui.Get<ComboBox>("BoxObject2").SelectedIndex = 2;
                ui.Get<CheckBox>("checkBox1").Checked = true;
                ui.Get<DateTimePicker>("Sdate2").Value = DateTime.Today.AddDays(-6);
                foreach (var c in new[] { "checkReports1", "checkReports3", "checkReports5", "checkReports6" }) ui.Get<CheckBox>(c).Checked = false;
                string r = TextReport(ui, "button23");
                Assert.StartsWith("Движение товара за преиод с " + DateTime.Today.AddDays(-6).ToString("dd.MM.yyyy"), r);
                Assert.Contains("По объекту : Магазин 2", r);
                string[] goods = r.Split(new[] { "Артикул: " }, StringSplitOptions.None);
                Assert.Equal(3, goods.Length);
                Assert.Contains("Дата|             Объект|Перем.Приход|     Продажа|", goods[1]);
                // The receipt ten days back falls outside the period, so for 101/38 only today's
                // sale counts and the balance shows −1.
                Assert.Contains("        Остаток: -1|                   |           0|           1|", goods[1]);
                Assert.Contains("Размер: 39", goods[2]);
                // For 101/39, the transfer in five days back is the only movement in shop 2,
                // giving 1.
                Assert.Contains("         Остаток: 1|                   |           1|           0|", goods[2]);
                Assert.DoesNotContain("Магазин 1", r);
            }
        }

        [Fact]
        public void MovementWorkbookHasFiguresAndSoldPercentPerArticulAndCode()
        {
            using (var ui = Open("D14"))
            {
                ui.Get<ComboBox>("BoxObject2").SelectedIndex = 1;
                var s = Workbook(ui, "button33");
                Assert.Equal("По объекту : Магазин 1", s.Cell("A2").GetString());
                Assert.Equal(new[] { "Артикул", "Наименование", "Код", "% продажи", "Приход", "Перем.Приход", "Возврат", "Продажа", "Перем.Расход", "Списание" }, Row(s, 3, "A", "J"));
                // 202 precedes 101 in shop 1's sheet; the row after 101 must be empty, so only
                // shop 1's two goods appear.
                Assert.Equal(new[] { "202", "Сапоги", "2", "50", "4", "0", "0", "1", "0", "1" }, Row(s, 4, "A", "J"));
                Assert.Equal(new[] { "101", "Туфли", "1", "30", "8", "0", "2", "2", "1", "0" }, Row(s, 5, "A", "J"));
                Assert.Equal("", s.Cell("A6").GetString());
            }
        }

        [Fact]
        public void StockReportShowsSizesPerShop()
        {
            using (var ui = Open("D15"))
            {
                Assert.Equal("PageReportsTailings", ui.Main.tabControle.SelectedTab.Name);
                string r = TextReport(ui, "button24");
                // The split leaves one leading part plus one part per shop.
                string[] shops = r.Split(new[] { "По объекту : " }, StringSplitOptions.None);
                Assert.Equal(3, shops.Length);
                // Line ends are normalised to CRLF before comparing. Shop 1 stock: 101/38 is 5 − 1
                // sold + 1 returned + 1 exchanged in = 6, 101/39 is 3 − 1 moved − 1 exchanged out
                // = 1, and 202/40 is 4 − 1 written off − 1 sold = 2, so the shop totals 9.
                Assert.Contains("Магазин 1\r\nАртикул: 101     Наименование: Туфли     Код: 1\r\n      Размер|   38|   39|Всего|\r\n  Количество|    6|    1|    7|\r\n"
                    + "Артикул: 202     Наименование: Сапоги     Код: 2\r\n      Размер|   40|Всего|\r\n  Количество|    2|    2|\r\nВсего: 9", shops[1].Replace(Environment.NewLine, "\r\n"));
                Assert.Contains("Магазин 2\r\nАртикул: 101     Наименование: Туфли     Код: 1\r\n      Размер|   38|   39|Всего|\r\n  Количество|    1|    1|    2|\r\nВсего: 2", shops[2].Replace(Environment.NewLine, "\r\n"));
                // Shop 1's 9 plus shop 2's 2 (one pair of 38 left after its sale, plus the 39
                // moved in) gives 11.
                Assert.EndsWith("Всего по всем : 11", r);
            }
        }

        [Fact]
        public void StockReportForOneShopOnADateByArticulCodeAndSize()
        {
            using (var ui = Open("D15"))
            {
                ui.Get<ComboBox>("BoxObject").SelectedIndex = 1;
                ui.Get<CheckBox>("checkTail").Checked = true;
                // Seven days back, shop 1 holds only the receipts, 5 pairs of 38 and 3 of 39, and
                // the header shows that day up to 23:59:59.
                ui.Get<DateTimePicker>("dateTail").Value = DateTime.Today.AddDays(-7);
                ui.Get<TextBox>("TailArt").Text = "101";
                ui.Get<TextBox>("TailKod").Text = "1";
                string r = TextReport(ui, "button24");
                Assert.StartsWith("Остатки товара по  " + DateTime.Today.AddDays(-7).ToString("dd.MM.yyyy") + " 23:59:59", r);
                Assert.Contains("      Размер|   38|   39|Всего|" + Environment.NewLine + "  Количество|    5|    3|    8|" + Environment.NewLine + "Всего: 8", r);
                Assert.DoesNotContain("Сапоги", r);
                Assert.DoesNotContain("Магазин 2", r);
                Assert.DoesNotContain("Всего по всем", r);
                // Adding a size filter narrows the same report to size 39, leaving its 3 pairs.
                ui.Get<TextBox>("TailSize").Text = "39";
                Assert.Contains("      Размер|   39|Всего|" + Environment.NewLine + "  Количество|    3|    3|", TextReport(ui, "button24"));
            }
        }

        [Fact]
        public void StockWorkbookHasSizesPerShopAndTotals()
        {
            using (var ui = Open("D15"))
            {
                // The sheet repeats the text report's figures, one block per articul and code with
                // a blank row between blocks; shop 2's block starts at row 13, and the grand total
                // is at row 20.
                var s = Workbook(ui, "buttonReportsTailings");
                Assert.StartsWith("Остатки товара на  ", s.Cell("A1").GetString());
                Assert.Equal("По объекту : Магазин 1", s.Cell("A3").GetString());
                Assert.Equal("Артикул: 101     Наименование: Туфли     Код: 1", s.Cell("A4").GetString());
                Assert.Equal(new[] { "Размер", "38", "39", "Всего" }, Row(s, 5, "A", "D"));
                Assert.Equal(new[] { "Количество", "6", "1", "7" }, Row(s, 6, "A", "D"));
                Assert.Equal(new[] { "Количество", "2", "2" }, Row(s, 9, "A", "C"));
                Assert.Equal(new[] { "Всего:", "9" }, Row(s, 11, "A", "B"));
                Assert.Equal("По объекту : Магазин 2", s.Cell("A13").GetString());
                Assert.Equal(new[] { "Количество", "1", "1", "2" }, Row(s, 16, "A", "D"));
                Assert.Equal(new[] { "Всего:", "2" }, Row(s, 18, "A", "B"));
                Assert.Equal(new[] { "Всего по всем :", "11" }, Row(s, 20, "A", "B"));
            }
        }

        [Fact]
        public void DirectorsWorkbookHasGoodsWithCodeStockAndPhotos()
        {
            using (var ui = Open("D24"))
            {
                Assert.Equal("PageRedDir", ui.Main.tabControle.SelectedTab.Name);
                AddDetails(ui);
                ui.Get<DateTimePicker>("restDate").Value = DateTime.Today.AddDays(-7);
                // Goods come from PROD_DET, which AddDetails fills; restDate adds a column for
                // stock on that day, seven days back.
                var s = Workbook(ui, "btnRepDir");
                Assert.Equal(new[] { "Артикул", "Наименование", "Код", "Живой код", "Год", "Приход", "Остаток на " + DateTime.Today.AddDays(-7).ToString("dd.MM.yyyy"), "Остаток" }, Row(s, 1, "B", "I"));
                // 101 had 10 pairs received in all and 10 in stock seven days back, and 9 remain
                // now (7 in shop 1, 2 in shop 2).
                Assert.Equal(new[] { "101", "Туфли", "1", "A-101", "2023", "10", "10", "9" }, Row(s, 2, "B", "I"));
                Assert.Equal(new[] { "202", "Сапоги", "2", "B-202", "2020", "3", "4", "2" }, Row(s, 4, "B", "I"));
                Assert.Equal("", s.Cell("B6").GetString());
                // Only 101/1 has an IMG blob, so exactly one picture is placed.
                Assert.Equal(1, s.Pictures.Count);
            }
        }

        [Fact]
        public void DirectorsWorkbookFiltersBySeasonGenderYearsAndShowsSizesPerShop()
        {
            using (var ui = Open("D24"))
            {
                AddDetails(ui);
                // 303/3: a woman's autumn pair of 2021, received and sold in shop 2 (no stock left).
                ui.Exec("INSERT INTO PRODUKT VALUES (303, 'Кеды'); INSERT INTO PROD_DET VALUES ('3|0|0', 303, 3, 2, 4, 2021, NULL, 0, 'C-303');" +
                        "INSERT INTO COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) VALUES ('8|1|1',8,1,2,4,0,@p0,@p0,303,'Кеды',3,36,0,0,0,'2|1|1',1,'','');" +
                        "INSERT INTO EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) VALUES ('7|1|1',7,1,2,1,2,@p0,303,'Кеды',3,36,500,0,500,0,1,'',0,0,'');", D(1));
                // These filters keep 202 and 303, whose season, gender and year (2020 and 2021)
                // fall in the chosen range, and drop 101 with its photo.
                ui.Get<CheckedListBox>("cLSizon").SetItemChecked(3, true);
                ui.Get<ComboBox>("BoxPolRep").SelectedIndex = 1;
                ui.Get<NumericUpDown>("BoxYearRep").Value = 2019;
                ui.Get<NumericUpDown>("BoxYearPoRep").Value = 2021;
                // With detail on, each article row gets its sizes in column K and one row per
                // shop, followed by an ИТОГО row.
                ui.Get<CheckBox>("cbAllBossDetail").Checked = true;
                var s = Workbook(ui, "btnRepDir");
                Assert.Equal(new[] { "202", "Сапоги", "2", "B-202", "2020", "3", "3", "2", "", "40" }, Row(s, 2, "B", "K"));
                Assert.Equal(new[] { "Магазин 1", "2", "Магазин 2", "0", "ИТОГО", "2" }, new[] { "J3", "K3", "J4", "K4", "J5", "K5" }.Select(c => s.Cell(c).GetString()));
                Assert.Equal("", s.Cell("B6").GetString());
                Assert.Equal(0, s.Pictures.Count);

                // 303 has no stock left, so it appears only once cbAllBoss is checked; its row
                // lands at 6, after 202's detail rows.
                ui.Get<CheckBox>("cbAllBoss").Checked = true;
                s = Workbook(ui, "btnRepDir");
                Assert.Equal(new[] { "303", "Кеды", "3", "C-303", "2021", "1", "0", "0", "", "36" }, Row(s, 6, "B", "K"));
            }
        }

        // Goods with code: 101/1 a man's spring pair of 2023 with a photo, 202/2 a woman's autumn pair of 2020.
        static void AddDetails(Ui ui)
        {
            // A blank 20×20 PNG encoded in memory, so the stored IMG decodes as an image when the
            // workbook places it.
            var png = new MemoryStream();
            using (var b = new System.Drawing.Bitmap(20, 20)) b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            ui.Exec("INSERT INTO PROD_DET VALUES ('1|0|0', 101, 1, 1, 2, 2023, @p0, 1, 'A-101'), ('2|0|0', 202, 2, 2, 4, 2020, NULL, 0, 'B-202');", png.ToArray());
        }

        // The text of the PDF the CUPS-PDF printer wrote since `start` holding `mark` (waits for it).
        static string Printed(string mark, DateTime start)
        {
            // The folder CUPS-PDF writes to under HOME; it may not exist until the first job, so
            // its existence is checked on each pass.
            var dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            var end = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < end)
            {
                if (Directory.Exists(dir))
                    foreach (var f in new DirectoryInfo(dir).GetFiles("*.pdf").Where(x => x.LastWriteTime >= start))
                    {
                        // pdftotext with "-" writes the text to standard output, which is read in
                        // full before waiting for exit.
                        var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + f.FullName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                        string text = p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                        if (text.Contains(mark)) return text;
                    }
                // Ui.Pump with a predicate that is never true runs the message loop for 500 ms
                // between polls; after 60 s an empty string is returned, which makes the caller's
                // Contains fail.
                Ui.Pump(() => false, 500);
            }
            return "";
        }
    }
}
