/*
 * Drives the cash desk through the `Ui` helper and checks the results in the screen, the database,
 * the ini file and the printed PDFs. Each test seeds tables with `Exec`, starts the app, and opens
 * a page with its menu button: D8 for sale, D9 for return, D10 for exchange and D5 for settings.
 * It then fills fields and answers modal dialogs before they appear, through `ui.Dialogs` handlers
 * keyed by form type and the `ui.Answers` queue of message box results. Assertions read list
 * views, labels, SQL scalars, ini values and the PDF text that `Printed` polls for.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ShoeStore.Tests
{
    // Cash desk: sale (bonus card, FormPays, receipt), return, exchange, local settings.
    public class CashTests
    {
        /// <summary>
        /// Folder that `Printed` scans for receipts, built from the HOME environment variable.
        /// </summary>
        static readonly string PdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        // A shop (code 1) with goods 101/5 at 1000 and 102/7 at 2000 (discount 5..20 %), bonus bands 3 % below 2000, 5 % above.
        static Ui Shop(string extraIni = null)
        {
            var ui = new Ui();
            // The ini is written before `ui.Start()`, so these settings are already on disk when
            // the app comes up.
            var ini = new aejw.cIni(Ui.Ini);
            ini.WriteValue("Settings", "CodeObjects", "1");
            // `str1` is the shop name field that the settings test saves from `textBox1`. The
            // exchange test passes a name here and finds it on the printed receipt.
            if (extraIni != null) ini.WriteValue("Settings", "str1", extraIni);
            ui.Exec("INSERT INTO PRODUKT VALUES (101, 'Туфли летние'), (102, 'Ботинки зимние');" +
                    "INSERT INTO PRICE VALUES (101, 5, 1000, 0, 0, 0), (102, 7, 2000, 0, 5, 20);" +
                    "INSERT INTO SALE VALUES (1, 0, 2000, 3), (2, 2000, 100000, 5);");
            ui.Start();
            return ui;
        }

        // A sale as the handler writes it: receipt `check` of today in shop 1.
        static void SoldToday(Ui ui, int check, string card, double sale, double costsale)
        {
            // The VALUES list uses the placeholders out of order, but each `@pN` binds to the N-th
            // argument: check, date, card (CLIENT), sale and costsale. The date is the current
            // time, so the receipt counts as today's.
            ui.Exec("INSERT INTO EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) " +
                    "VALUES ('1|1|1',1,1,1,1,@p0,@p1,101,'Туфли летние',5,38,1000,@p3,@p4,0,1,'',@p2)",
                    check, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), card, sale, costsale);
        }

        // Text (without white space: small fonts split words) of the first PDF printed after `since` that holds `text`,
        // or that PDF's pdftotext output with `options`; CUPS-PDF writes them a little later.
        static string Printed(DateTime since, string text, string options = "")
        {
            // Polls for up to 30 seconds because the PDF appears some time after the print call
            // returns.
            var end = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < end)
            {
                // A missing folder is treated as empty, and the loop keeps waiting for it.
                foreach (var f in Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0])
                {
                    // Files last written more than a second before `since` are older prints. The
                    // one second of slack still accepts a file stamped just before `since`.
                    if (File.GetLastWriteTime(f) < since.AddSeconds(-1)) continue;
                    // The trailing `-` makes pdftotext write the text to standard output, which is
                    // read on the next line.
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + f + "\" -") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
                    var s = string.Concat(p.StandardOutput.ReadToEnd().Where(c => !char.IsWhiteSpace(c)));
                    p.WaitForExit();
                    // The wanted text loses its spaces the same way the output lost its white
                    // space. "Артикул: 102  Код: 7" is therefore matched as "Артикул:102Код:7".
                    if (!s.Contains(text.Replace(" ", ""))) continue;
                    if (options == "") return s;
                    // A second run with the caller's options, such as `-bbox`. Its output is
                    // returned raw, because it is markup with word coordinates and not plain text.
                    p = Process.Start(new ProcessStartInfo("pdftotext", options + " \"" + f + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    return p.StandardOutput.ReadToEnd();
                }
                // Between scans the message loop is pumped with a condition that never becomes
                // true and the 300 limit, so the app keeps running while the file is written.
                Ui.Pump(() => false, 300);
            }
            // Null after 30 seconds with no match; callers assert it is not null.
            return null;
        }

        /// <summary>
        /// Article and code go through `ui.Type`, after which the form has looked up the name and
        /// cost (see the asserts that follow). Size is only assigned as text.
        /// </summary>
        static void Good(Ui ui, string art, string code, string size)
        {
            ui.Type("paysart", art);
            ui.Type("payskod", code);
            ui.Get<TextBox>("payssize").Text = size;
        }

        [Fact]
        public void SaleWithNewCardPaysTwoGoodsAndPrintsReceipts()
        {
            using (var ui = Shop())
            {
                var since = DateTime.Now;
                ui.Click("D8");
                Assert.Equal("PageSale", ui.Main.tabControle.SelectedTab.Name);
                Assert.Equal("1", ui.Get<TextBox>("payscheck").Text);
                // A card number not present in CLIENTS. The label therefore reads "not found", and
                // the discount caption switches to points.
                ui.Get<TextBox>("payscadr").Text = "12345";
                Good(ui, "101", "5", "38");
                Assert.Equal("Туфли летние", ui.Get<TextBox>("paysname").Text);
                Assert.Equal("1000", ui.Get<TextBox>("payscost").Text);
                Assert.Equal("Скидка баллов", ui.Get<Label>("lbpayssale").Text);
                Assert.Equal("Карта не найдена", ui.Get<Label>("lbpaysstate").Text);
                ui.Click("button_add_pays");
                Good(ui, "102", "7", "42");
                ui.Click("button_add_pays");
                var pays = ui.List("listViewPays");
                Assert.Equal(2, pays.Items.Count);
                // The points column is already 50 for the 1000 line. The band is chosen by the
                // total of the whole list, 1000 + 2000 = 3000, which is at least 2000 and gives 5
                // %. Alone, 1000 would fall in the 3 % band and give 30.
                Assert.Equal("Чек=1;Карта=12345;Артикул=101;Наименование=Туфли летние;Код=5;Размер=38;Цена=1000;Скидка=0;Сумма=1000;Баллы=50;Ручная=False",
                    string.Join(";", pays.Columns.Cast<ColumnHeader>().Select(c => c.Text + "=" + pays.Items[0].SubItems[c.Index].Text)));
                string sum = null, bonus = null;
                // Registered before the click that opens FormPays. It records the sum and bonus
                // labels, then confirms with `button1`, whereas `button2` cancels in the cancel
                // test.
                ui.Dialogs[typeof(FormPays)] = f =>
                {
                    sum = Ui.Get<Label>(f, "lbsum").Text;
                    bonus = Ui.Get<Label>(f, "lbbonus").Text;
                    Ui.Click(f, "button1");
                };
                ui.Click("button_pays");
                Assert.Equal("3000", sum);
                Assert.Equal("150", bonus);  // 5 % of 3000: the band of the whole purchase
                // A completed payment empties the list.
                Assert.Empty(ui.List("listViewPays").Items);
                Assert.Equal(2, ui.Count("SELECT COUNT(*) FROM EXPENSE WHERE TYPE = 1 AND ID_OBJECTS = 1 AND CLIENT = '12345'"));
                // Each line got its own receipt number: the 1000 line is receipt 1 and the 2000
                // line is receipt 2. That is why the ini `check` is 2 and the next receipt shown
                // is 3.
                Assert.Equal(2000.0, ui.Scalar("SELECT COSTSALE FROM EXPENSE WHERE CASHMEMO = 2 AND ARTICUL = 102"));
                // Paying with an unknown card creates the client row.
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM CLIENTS WHERE ID = 12345"));
                // Points are stored per line in COUNTER order: 5 % of 1000 and 5 % of 2000.
                Assert.Equal("50.0;100.0", ui.Scalar("SELECT GROUP_CONCAT(COUNT_BAL, ';') FROM (SELECT COUNT_BAL FROM CLIENTS_OPER WHERE CLIENT = '12345' AND TYPE = 1 ORDER BY COUNTER)"));
                Assert.Equal("2", new aejw.cIni(Ui.Ini).ReadValue("Settings", "check", ""));
                Assert.Equal("3", ui.Get<TextBox>("payscheck").Text);
                var pdf = Printed(since, "Артикул: 102  Код: 7");
                Assert.NotNull(pdf);
                Assert.Contains("Ботинкизимние", pdf);
                // The total on this receipt covers only its own line, 2000.
                Assert.Contains("ИТОГО:2000", pdf);
                // the size prints with the goods lines, above the price, not over it
                var words = Printed(since, "Артикул: 102  Код: 7", "-bbox");
                // Reads the `-bbox` markup for word `w`. Group 1 is its yMin and group 2 its yMax,
                // parsed with the invariant culture because the markup uses a dot.
                Func<string, int, double> y = (w, i) => double.Parse(Regex.Match(words, "yMin=\"([0-9.]+)\" xMax=\"[0-9.]+\" yMax=\"([0-9.]+)\">" + w).Groups[i].Value, CultureInfo.InvariantCulture);
                // The bottom of "Разм" must not be lower than the top of "Цена:". In pdftotext
                // coordinates y grows downward.
                Assert.True(y("Разм", 2) <= y("Цена:", 1));
            }
        }

        [Fact]
        public void SaleAsksAboutDiscountLimitsSpendsPointsAndRejectsUnknownArticul()
        {
            using (var ui = Shop())
            {
                ui.Click("D8");
                ui.Type("paysart", "999");
                Assert.Contains("Такого артикула не существует", ui.Messages);
                // A rejected article is cleared from the field as well as reported.
                Assert.Equal("", ui.Get<TextBox>("paysart").Text);

                // without a card: percent discount, bounded by PRICE MIN_SALE..MAX_SALE when the cashier says No
                Good(ui, "102", "7", "42");
                Assert.Equal("Скидка %", ui.Get<Label>("lbpayssale").Text);
                // The queued No answers the next question box. With No, the typed 30 is pulled
                // back to the 20 % maximum checked below.
                ui.Answers.Enqueue(DialogResult.No);
                ui.Type("payssale", "30");
                Assert.Contains("Максимально допустимая скидка 20 % Продолжить?", ui.Messages);
                Assert.Equal("20", ui.Get<TextBox>("payssale").Text);
                ui.Answers.Enqueue(DialogResult.No);
                ui.Type("payssale", "2");
                Assert.Contains("Минимально допустимая скидка 5 % Продолжить?", ui.Messages);
                ui.Type("payssale", "10");
                // 10 % off 2000 = 1800.
                Assert.Equal("1800", ui.Get<TextBox>("paysallcost").Text);
                ui.Click("button_clear_pays");

                // a known card: its points are the discount, no more than it holds
                ui.Exec("INSERT INTO CLIENTS VALUES (55555, 'Иванов'); INSERT INTO CLIENTS_OPER (ID, CLIENT, COUNTER, ID_COUNTER, TYPE, COUNT_BAL) VALUES ('1|1|1', '55555', 1, 1, 1, 300);");
                ui.Get<TextBox>("payscadr").Text = "55555";
                Good(ui, "101", "5", "38");
                Assert.Equal("Бонусов :300", ui.Get<Label>("lbpaysstate").Text);
                ui.Type("payssale", "500");
                Assert.Contains("Не достаточно бонусов.Остаток бонусов 300", ui.Messages);
                ui.Type("payssale", "200");
                // Card discount is in points, not percent: 1000 − 200 = 800.
                Assert.Equal("800", ui.Get<TextBox>("paysallcost").Text);
                ui.Dialogs[typeof(FormPays)] = f => Ui.Click(f, "button1");
                ui.Click("button_pays");
                // The card already exists, so paying adds no client row.
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM CLIENTS"));
                // Type 1 is the accrual 24 = 3 % of 800, which is below 2000 and so in band 1.
                // Type 3 is the 200 points spent, stored negative.
                Assert.Equal("1:24.0;3:-200.0", ui.Scalar("SELECT GROUP_CONCAT(TYPE || ':' || COUNT_BAL, ';') FROM (SELECT * FROM CLIENTS_OPER WHERE COUNTER > 1 ORDER BY COUNTER)"));
            }
        }

        [Fact]
        public void CancelledPaymentLeavesTheSaleOpen()
        {
            using (var ui = Shop())
            {
                ui.Click("D8");
                Good(ui, "101", "5", "38");
                ui.Dialogs[typeof(FormPays)] = f => Ui.Click(f, "button2");
                ui.Click("button_pays");
                // Cancelling FormPays keeps the line in the list and writes no EXPENSE row.
                Assert.Single(ui.List("listViewPays").Items);
                Assert.Equal(0, ui.Count("SELECT COUNT(*) FROM EXPENSE"));
            }
        }

        [Fact]
        public void ReturnFindsTheSaleAndGivesPointsBack()
        {
            using (var ui = Shop())
            {
                // Receipt 7 on card 12345, paid with 150 points, leaving 850 to pay.
                SoldToday(ui, 7, "12345", 150, 850);
                ui.Click("D9");
                Assert.Equal("PageReturn", ui.Main.tabControle.SelectedTab.Name);
                ui.Type("returncheck", "7");
                Assert.Equal("Туфли летние", ui.Get<TextBox>("returnname").Text);
                Assert.Equal("12345", ui.Get<TextBox>("returncard").Text);
                Assert.Equal("Скидка баллов", ui.Get<Label>("lbreturnsale").Text);
                ui.Type("returncheck", "");  // no number: the fields of the sale found before are cleared
                Assert.Equal("//Скидка (%):", ui.Get<TextBox>("returnname").Text + "/" + ui.Get<TextBox>("returncard").Text + "/" + ui.Get<Label>("lbreturnsale").Text);
                ui.Type("returncheck", "7");
                // After the return the app switches back to the cash page.
                ui.Click("button_return");
                Assert.Equal("PageKassa", ui.Main.tabControle.SelectedTab.Name);
                // The return is written to COMING as type 2 with the amount actually paid.
                Assert.Equal(850.0, ui.Scalar("SELECT COSTSALE FROM COMING WHERE TYPE = 2 AND CASHMEMO = 7 AND ID_OBJECTS = 1"));
                // The points spent on the sale go back to the card as a type 2 operation.
                Assert.Equal(150.0, ui.Scalar("SELECT COUNT_BAL FROM CLIENTS_OPER WHERE TYPE = 2 AND CLIENT = '12345'"));

                ui.Click("D9");
                ui.Type("returncheck", "8");  // no such receipt: nothing is filled
                ui.Click("button_return");
                Assert.Contains("Заполните все поля", ui.Messages);
                // Still only the return from above: the refused return wrote nothing.
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM COMING"));
            }
        }

        [Fact]
        public void ExchangeWritesBothSidesAndPrintsTheNewReceipt()
        {
            // The shop name goes into `str1` and is expected on the new receipt.
            using (var ui = Shop("Обувь у Дома"))
            {
                // Receipt 4 without a card or discount, paid 1000.
                SoldToday(ui, 4, "", 0, 1000);
                // With the last receipt set to 4, the exchange page proposes 5 as the new one.
                new aejw.cIni(Ui.Ini).WriteValue("Settings", "check", "4");
                var since = DateTime.Now;
                ui.Click("D10");
                Assert.Equal("PageChange", ui.Main.tabControle.SelectedTab.Name);
                Assert.Equal("5", ui.Get<TextBox>("exchangecheck1").Text);
                ui.Type("exchangecheck", "x");  // not a number: no sale, nothing filled
                Assert.Equal("", ui.Get<TextBox>("exchangeallcost").Text);
                ui.Type("exchangecheck", "4");
                Assert.Equal("1000", ui.Get<TextBox>("exchangeallcost").Text);
                ui.Type("exchangeart1", "102");
                Assert.Equal("Ботинки зимние", ui.Get<TextBox>("exchangename1").Text);
                ui.Get<TextBox>("exchangekod1").Text = "7";
                ui.Get<TextBox>("exchangesize1").Text = "42";
                ui.Get<TextBox>("exchangecost1").Text = "2000";
                // 10 % off the entered 2000 = 1800.
                ui.Type("exchangesale1", "10");
                Assert.Equal("1800", ui.Get<TextBox>("exchangeallcost1").Text);
                // Difference = old amount − new amount = 1000 − 1800 = −800.
                Assert.Equal("-800", ui.Get<Label>("labelRazn").Text);
                ui.Click("button_exchange");
                // The exchange writes a type 3 sale under the new receipt 5 and a type 3 return of
                // the old receipt 4. Each row's ID_TABLE carries a link id: '1|1|1' on the sale
                // and '2|1|1' on the return.
                Assert.Equal("1|1|1", ui.Scalar("SELECT ID_TABLE FROM EXPENSE WHERE TYPE = 3 AND CASHMEMO = 5 AND ARTICUL = 102 AND COSTSALE = 1800"));
                Assert.Equal("2|1|1", ui.Scalar("SELECT ID_TABLE FROM COMING WHERE TYPE = 3 AND CASHMEMO = 4 AND ARTICUL = 101"));
                // The exchange advances the stored receipt number to the one it used.
                Assert.Equal("5", new aejw.cIni(Ui.Ini).ReadValue("Settings", "check", ""));
                var pdf = Printed(since, "ТОВАРНЫЙ ЧЕК № 5");
                Assert.NotNull(pdf);
                Assert.Contains("ОбувьуДома", pdf);
                Assert.Contains("Ботинкизимние", pdf);
            }
        }

        [Fact]
        public void LocalSettingsAreSavedAndReadAtNextLogin()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D5");
                Assert.Equal("PageSettings", ui.Main.tabControle.SelectedTab.Name);
                ui.Get<TextBox>("textBox1").Text = "Магазин №3";
                ui.Get<TextBox>("textBox4").Text = "Спасибо за покупку";
                ui.Get<NumericUpDown>("numericUpDown3").Value = 7;
                ui.Get<NumericUpDown>("KodObjects").Value = 3;
                ui.Get<CheckBox>("ReportsDay").Checked = true;
                // Saves the settings page. Shop name and report flag are then checked directly in
                // the ini, with the flag stored as "1".
                ui.Click("button1");
                var ini = new aejw.cIni(Ui.Ini);
                Assert.Equal("Магазин №3", ini.ReadValue("Settings", "str1", ""));
                Assert.Equal("1", ini.ReadValue("Settings", "ReportsDay", ""));

                // The main form is disposed and the app started again. The values read below
                // therefore come from what was saved, not from the controls edited above.
                ui.Main.UserNot = false;
                ui.Main.Dispose();
                var main = ui.Start();
                Assert.Equal("Магазин №3", ui.Get<TextBox>("textBox1").Text);
                Assert.Equal("Спасибо за покупку", ui.Get<TextBox>("textBox4").Text);
                Assert.Equal(7, ui.Get<NumericUpDown>("numericUpDown3").Value);
                Assert.Equal(3, ui.Get<NumericUpDown>("KodObjects").Value);
                Assert.True(ui.Get<CheckBox>("ReportsDay").Checked);
                // With the day report option on, the period panel is hidden.
                Assert.False(ui.Get<Panel>("panelPeriod").Visible);
            }
        }
    }
}
