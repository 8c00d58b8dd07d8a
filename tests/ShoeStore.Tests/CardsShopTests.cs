using System;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace ShoeStore.Tests
{
    // Client cards and their bonus bands (issue 10); shop operations entered for a chosen shop (issue 11).
    public class CardsShopTests
    {
        /// <summary>
        /// The SaleForm handler fills the band and presses button1. With bsum null only the percent
        /// is set, so an edit keeps the band's bounds.
        /// </summary>
        static void Band(Ui ui, string item, decimal? bsum, decimal? esum, decimal sale)
        {
            ui.Dialogs[typeof(SaleForm)] = f =>
            {
                var s = (SaleForm)f;
                if (bsum != null) { s.bsum.Value = bsum.Value; s.esum.Value = esum.Value; }
                s.sale.Value = sale;
                Ui.Click(f, "button1");
            };
            ui.Click(item);
        }

        // A click on a row: it alone is selected.
        static void Pick(ListView list, int i) { list.SelectedItems.Clear(); list.Items[i].Selected = true; }

        // The cash desk's sale page with card 12345 and goods 101 (size 40) typed in.
        static void SaleWithCard(Ui ui)
        {
            ui.Call("button5_Click");
            ui.Type("payscadr", "12345");
            ui.Type("paysart", "101");
            ui.Type("payskod", "7");
            ui.Type("payssize", "40");
        }

        // The points the sale page shows for a price with no discount.
        static string Points(Ui ui, string cost)
        {
            // The discount is typed as 0 after the price, so the label shows points for the full
            // price.
            ui.Type("payscost", cost);
            ui.Type("payssale", "0");
            return ui.Get<Label>("lbBonusCount").Text;
        }

        static string[] Row(ListViewItem i) { return i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray(); }

        [Fact]
        public void CardBandsSetAndSaleAccruesPointsByBand()
        {
            using (var ui = new Ui())
            {
                ui.Exec("INSERT INTO PRODUKT VALUES (101, 'Туфли');");
                ui.Start();
                ui.Call("настройкиToolStripMenuItem_Click");
                Assert.Equal("PageCardSettings", ui.Main.tabControle.SelectedTab.Name);
                var list = ui.List("listViewSale");
                // The bands are added out of order, yet the 0..1000 band comes first in the list.
                Band(ui, "AddSale", 1000, 5000, 10);
                Band(ui, "AddSale", 0, 1000, 5);
                Assert.Equal(new[] { "0", "1000", "5" }, Row(list.Items[0]).Take(3));
                // Row 1 is the 1000..5000 band; the edit changes only its percent, to 7.
                Pick(list, 1);
                Band(ui, "EditSale", null, null, 7);
                // Row 0, the 0..1000 band, is deleted after the confirmation, leaving one band in
                // the list and in SALE.
                Pick(list, 0);
                ui.Click("DeleteSale");
                Assert.Contains("Удалить скидку ?", ui.Messages);
                Assert.Equal(new[] { "1000", "5000", "7" }, Row(list.Items.Cast<ListViewItem>().Single()).Take(3));
                Assert.Equal(1L, ui.Count("SELECT COUNT(*) FROM SALE WHERE BSUM = 1000 AND ESUM = 5000 AND SALE = 7"));

                // A sale of 2000 with a card: 7 % of it as points.
                SaleWithCard(ui);
                // 2000 × 7 % = 140, both on the page and as the accrual (TYPE 1) stored at
                // payment.
                Assert.Equal("140", Points(ui, "2000"));
                ui.Dialogs[typeof(FormPays)] = f => Ui.Click(f, "button1");
                ui.Click("button_pays");
                Assert.Equal(140.0, ui.Scalar("SELECT COUNT_BAL FROM CLIENTS_OPER WHERE CLIENT = '12345' AND TYPE = 1"));
            }
        }

        [Fact]
        public void SalePointsFollowBandFromSumUpToButNotIncludingEnd()
        {
            using (var ui = new Ui())
            {
                ui.Exec("INSERT INTO PRODUKT VALUES (101, 'Туфли'); INSERT INTO SALE VALUES (1, 0, 1000, 5), (2, 1000, 5000, 10);");
                ui.Start();
                SaleWithCard(ui);
                // 999 falls in 0..1000 at 5 %, giving 49.95, shown as 50. 1000 starts the 10 %
                // band, giving 100. 5000 is the end of the last band, so it is outside every band
                // and gives 0.
                Assert.Equal(new[] { "50", "100", "0" }, new[] { "999", "1000", "5000" }.Select(c => Points(ui, c)));
            }
        }

        [Fact]
        public void ClientCardsListExportAndCardWithHandPoints()
        {
            using (var ui = new Ui())
            {
                // 12345 has +100 and -30, 99345 has +40, and 77777 does not contain "345".
                ui.Exec("INSERT INTO CLIENTS_OPER (ID, CLIENT, COUNTER, ID_COUNTER, ID_OBJECT, TYPE, OPER_ID, COUNT_BAL, ID_USERS, DATE) VALUES " +
                    "('1|0|0', '12345', 1, 0, 0, 1, '1|0|0', 100, 'admin', '2024-03-01 10:00:00'), " +
                    "('2|0|0', '12345', 2, 0, 0, 3, '2|0|0', -30, 'admin', '2024-03-02 10:00:00'), " +
                    "('3|0|0', '99345', 3, 0, 0, 1, '3|0|0', 40, 'admin', '2024-03-02 11:00:00'), " +
                    "('4|0|0', '77777', 4, 0, 0, 1, '4|0|0', 60, 'admin', '2024-03-02 12:00:00');");
                ui.Start();
                ui.Call("картыКлиеновToolStripMenuItem_Click");
                Assert.Equal("PageCards", ui.Main.tabControle.SelectedTab.Name);
                // "345" matches 12345 and 99345 by substring; 77777 stays out.
                ui.Type("tbCard", "345");
                ui.Click("btViewCard");
                var list = ui.List("listViewCard");
                // The rows are sorted because the list's own order is not asserted.
                var rows = list.Items.Cast<ListViewItem>().Select(i => string.Join(";", Row(i))).OrderBy(s => s).ToArray();
                // Columns: card, the sum of accruals (100, without the -30), the balance (70).
                Assert.Equal(new[] { "12345;100;70", "99345;40;40" }, rows);

                ui.Click("btExcelCard");
                using (var book = new XLWorkbook(MSO.Excel.Excel.LastSaved))
                {
                    var sheet = book.Worksheet(1);
                    Assert.Equal("№ карты", sheet.Cell("A1").GetString());
                    // Sheet rows 2..4 are read and blank ones dropped. A third card would survive
                    // the filter and break the equality.
                    var saved = Enumerable.Range(2, 3).Select(r => string.Join(";", new[] { "A", "B", "C" }.Select(c => sheet.Cell(c + r).GetString())))
                        .Where(s => s != ";;").OrderBy(s => s).ToArray();
                    Assert.Equal(rows, saved);
                }

                string before = null, after = null; string[] first = null; int opers = 0;
                // Adds 50 hand points with button1, reads the balance again (70 + 50 = 120), then
                // closes with button2.
                ui.Dialogs[typeof(CardForm)] = f =>
                {
                    var c = (CardForm)f;
                    before = c.lbBalance.Text;
                    opers = c.listViewOper.Items.Count;
                    first = Row(c.listViewOper.Items[0]);
                    c.BoxBal.Value = 50;
                    Ui.Click(f, "button1");
                    after = c.lbBalance.Text;
                    Ui.Click(f, "button2");
                };
                list.Items.Cast<ListViewItem>().First(i => i.Text == "12345").Selected = true;
                ui.Call("listViewCard_DoubleClick");
                Assert.Equal(2, opers);
                // The oldest operation comes first, with its type shown as text.
                Assert.Equal(new[] { "2024-03-01 10:00:00", "Начисление", "100", "admin" }, first);
                Assert.Equal("Остаток баллов: 70", before);
                Assert.Equal("Остаток баллов: 120", after);
                // The new operation takes ID 5|0|0, after the four seeded ones. TYPE 4 marks hand
                // points, written for the logged-in user.
                Assert.Equal(1L, ui.Count("SELECT COUNT(*) FROM CLIENTS_OPER WHERE CLIENT = '12345' AND TYPE = 4 AND COUNT_BAL = 50 AND ID = '5|0|0' AND ID_USERS = @p0", ui.Main.ActivUser));
            }
        }

        // One operation of the shop page: its type chosen, the fields typed in order (each validated), added to the list.
        static void Oper(Ui ui, int type, DateTime? saleDay, params string[] fields)
        {
            // type is an index into TypeMag's items as they are listed for the current user.
            ui.Get<ComboBox>("TypeMag").SelectedIndex = type;
            // Return and exchange look up the sold receipt on the day set in Magdate.
            if (saleDay != null) ui.Get<DateTimePicker>("Magdate").Value = saleDay.Value;
            // fields are name/value pairs, typed one by one, because typing a field may fill
            // others (Magart fills Magname). An odd count throws.
            for (int i = 0; i < fields.Length; i += 2) ui.Type(fields[i], fields[i + 1]);
        }

        static string Rows(Ui ui, string table, string day)
        {
            // Only shop 2 (ID_OBJECTS = 2) is read, so shop 1's rows never show. Each row is
            // TYPE:CASHMEMO:ARTICUL:COSTSALE, ordered by type.
            return (string)ui.Scalar("SELECT group_concat(r, ' ') FROM (SELECT TYPE || ':' || CASHMEMO || ':' || ARTICUL || ':' || CAST(COSTSALE AS INTEGER) AS r FROM " + table +
                " WHERE ID_OBJECTS = 2 AND DATE LIKE @p0 ORDER BY TYPE)", day + "%");
        }

        [Fact]
        public void ShopOperationsEnteredAndSavedForChosenShopAndDay()
        {
            using (var ui = new Ui())
            {
                // Shop 1 also has a receipt 5 (102, Сапоги), so the lookup must keep to the chosen
                // shop.
                ui.Exec("INSERT INTO OBJECTS VALUES (1, 'Центр', ''), (2, 'Вокзал', ''); INSERT INTO PRODUKT VALUES (101, 'Туфли'), (102, 'Сапоги');");
                ui.Exec("INSERT INTO EXPENSE (ID, COUNTER, ID_COUNTER, ID_OBJECTS, TYPE, CASHMEMO, DATE, ARTICUL, NAME, CODE, SIZE, COST, SALE, COSTSALE, ID_TABLE, COUNT, ID_USERS, CLIENT) VALUES " +
                    "('1|2|2', 1, 2, 2, 1, 5, '2024-03-04 12:00:00', 101, 'Туфли', 7, 40, 1000, 10, 900, 0, 1, 'a', ''), " +
                    "('2|2|2', 2, 2, 2, 1, 6, '2024-03-04 13:00:00', 101, 'Туфли', 8, 41, 2000, 0, 2000, 0, 1, 'a', ''), " +
                    "('1|1|1', 1, 1, 1, 1, 5, '2024-03-04 12:00:00', 102, 'Сапоги', 9, 42, 3000, 0, 3000, 0, 1, 'a', '');");
                ui.Start();
                ui.Call("D18_Click");
                Assert.Equal("PageShop", ui.Main.tabControle.SelectedTab.Name);
                Assert.Equal(new[] { "Продажа", "Возврат", "Обмен" }, ui.Get<ComboBox>("TypeMag").Items.Cast<string>());
                // Index 1 is Вокзал, shop 2.
                ui.Get<ComboBox>("BoxObjectsMag").SelectedIndex = 1;
                ui.Get<DateTimePicker>("dateObjects").Value = new DateTime(2024, 3, 5);
                var sold = new DateTime(2024, 3, 4);

                // 1500 less 20 % = 1200.
                Oper(ui, 0, null, "Magchek", "11", "Magart", "102", "Magkod", "3", "Magsize", "39", "Magcost", "1500", "Magsale", "20");
                Assert.Equal("Сапоги", ui.Get<TextBox>("Magname").Text);
                Assert.Equal("1200", ui.Get<TextBox>("Magallcost").Text);
                ui.Click("button20");
                Oper(ui, 0, null, "Magchek", "12", "Magart", "101", "Magkod", "1", "Magsize", "40", "Magcost", "100", "Magsale", "0");
                ui.Click("button20");
                // The return finds receipt 5 of shop 2 (Туфли, 900), not shop 1's Сапоги.
                Oper(ui, 1, sold, "Magchek", "5");
                Assert.Equal("Туфли", ui.Get<TextBox>("Magname").Text);
                Assert.Equal("900", ui.Get<TextBox>("Magallcost").Text);
                ui.Click("button20");
                // The new goods: 1600 less 25 % = 1200. The difference is the old 2000 less 1200 =
                // 800.
                Oper(ui, 2, sold, "Magchek", "6", "Magchek1", "13", "Magart1", "102", "Magkod1", "3", "Magsize1", "40", "Magcost1", "1600", "Magsale1", "25");
                Assert.Equal("Сапоги", ui.Get<TextBox>("Magname1").Text);
                Assert.Equal("1200", ui.Get<TextBox>("Magallcost1").Text);
                Assert.Equal("800", ui.Get<Label>("labelRazn1").Text);
                ui.Click("button20");

                var list = ui.List("listViewMag");
                Assert.Equal(4, list.Items.Count);
                // Removes receipt 12, so three rows are saved.
                Pick(list, 1);
                ui.Click("DeleteMag");
                Assert.Equal(new[] { "11", "5", "6" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                ui.Click("button21");
                Assert.Contains("Добавлено 3 записей", ui.Messages);
                Assert.Empty(list.Items);
                // Sales and the new side of an exchange go to EXPENSE, returns and the old side to
                // COMING, all dated with the day chosen in dateObjects.
                Assert.Equal("1:11:102:1200 3:13:102:1200", Rows(ui, "EXPENSE", "2024-03-05"));
                Assert.Equal("2:5:101:900 3:6:101:2000", Rows(ui, "COMING", "2024-03-05"));
                // DATE_DP keeps the original sale day from Magdate, at midnight.
                Assert.Equal("2024-03-04 00:00:00", ui.Scalar("SELECT DATE_DP FROM COMING WHERE TYPE = 2"));

                // A row that can't be saved stops the saving; the rows saved before it leave the list, so saving again adds no duplicate.
                Oper(ui, 0, null, "Magchek", "14", "Magart", "101", "Magkod", "1", "Magsize", "40", "Magcost", "100", "Magsale", "0");
                ui.Click("button20");
                // "x" is not a receipt number, so saving this row fails after receipt 14 is
                // written.
                Oper(ui, 0, null, "Magchek", "x", "Magart", "101", "Magkod", "1", "Magsize", "40", "Magcost", "100", "Magsale", "0");
                ui.Click("button20");
                ui.Click("button21");
                Assert.Contains("Ошибка записи обмена", ui.Messages);
                Assert.Equal(new[] { "x" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM EXPENSE WHERE CASHMEMO = 14"));
            }
        }

        [Fact]
        public void ShopOperationsFollowRightsAndWantAllFields()
        {
            using (var ui = new Ui())
            {
                // The shop group's rights leave only return in TypeMag.
                ui.Exec("INSERT INTO OBJECTS VALUES (1, 'Центр', ''); INSERT INTO USER_GROUP (ID, NAME, D16, D18, D26) VALUES (2, 'Магазины', 1, 1, 1);");
                // Dated today, because the return below looks up the sale on DateTime.Now.
                ui.Exec("INSERT INTO EXPENSE (ID, ID_OBJECTS, TYPE, CASHMEMO, DATE, ARTICUL, NAME, CODE, SIZE, COST, SALE, COSTSALE, COUNT) VALUES ('1|1|1', 1, 1, 5, @p0, 101, 'Туфли', 7, 40, 1000, 10, 900, 1);", DateTime.Now.ToString("yyyy-MM-dd 10:00:00"));
                ui.Exec("INSERT INTO USERS (ID, NAME, PASSWORD, ID_GROUP, ENABLED) VALUES (1, 'admin', 'a', 1, 1), (2, 'shop', 's', 2, 1);");
                ui.Start(f =>
                {
                    Ui.Get<ComboBox>(f, "BoxUser").Text = "shop";
                    Ui.Get<TextBox>(f, "textPassword").Text = "s";
                    Ui.Click(f, "button1");
                });
                Assert.Equal("shop", ui.Main.ActivUser);
                ui.Click("D18");
                Assert.Equal(new[] { "Возврат" }, ui.Get<ComboBox>("TypeMag").Items.Cast<string>());
                // With one item, index 0 is return.
                Oper(ui, 0, DateTime.Now, "Magchek", "5");
                Assert.Equal("Туфли", ui.Get<TextBox>("Magname").Text);
                Oper(ui, 0, null, "Magchek", "x");  // not a number: no sale, the fields are cleared
                Assert.Equal("", ui.Get<TextBox>("Magname").Text);
                Oper(ui, 0, null, "Magchek", "1", "Magart", "");
                ui.Click("button20");
                Assert.Contains("Заполните все поля", ui.Messages);
                Assert.Empty(ui.List("listViewMag").Items);
            }
        }
    }
}
