/*
 * Exercises the catalogue pages: goods, goods with code and photo, prices and shops. Each test
 * opens a page with its menu button and adds, edits or deletes rows through modal forms. `Answer`
 * prepares each modal form before the click that opens it: it sets the fields and presses OK.
 * `Pick` selects a list row and lets its events run before Edit or Delete. The checks compare list
 * columns read by `Col` with SQL over the same tables. `Clean` then asserts that no error message
 * and no dialog left open were recorded.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ShoeStore.Tests
{
    // Catalogues under "Настройки": goods (D3), goods with code (D301), prices (D300), shops (D4).
    public class CatalogTests
    {
        // The next dialog of type T gets its fields set by `fill`, then OK (button1); if OK leaves it open, it is cancelled.
        static void Answer<T>(Ui ui, Action<T> fill) where T : Form
        {
            // The handler is keyed by form type, so a later `Answer` for the same type replaces
            // the earlier one. Tests therefore register one before every click that opens the
            // form.
            ui.Dialogs[typeof(T)] = f =>
            {
                fill((T)f);
                Ui.Click(f, "button1");
                // When OK does not close the form, a note is added to `Messages` and DialogResult
                // is set to Cancel. In WinForms that ends the modal loop, so the test goes on
                // instead of hanging.
                if (!f.IsDisposed && f.Visible) { ui.Messages.Add("unexpected: dialog stayed open"); f.DialogResult = DialogResult.Cancel; }
            };
        }

        // No window the test did not expect, no error message.
        static void Clean(Ui ui)
        {
            // Error messages from the app begin with "Ошибка", and `Answer` writes its own notes
            // starting with "unexpected".
            Assert.DoesNotContain(ui.Messages, m => m.StartsWith("unexpected") || m.StartsWith("Ошибка"));
        }

        static ListView Pick(Ui ui, string list, int row)
        {
            var lv = ui.List(list);
            lv.Items[row].Selected = true;
            // Processes pending messages so the list's selection events are handled before the
            // next button click.
            Application.DoEvents();
            return lv;
        }

        static string[] Col(ListView lv, int col)
        {
            // Returns the text of column `col` for every row, in list order.
            return lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[col].Text).ToArray();
        }

        [Fact]
        public void GoodsAddChangeDelete()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D3");
                Assert.Equal("PageTovar", ui.Main.tabControle.SelectedTab.Name);
                Answer<ProduktForm>(ui, f => f.BoxName.Text = "Туфли");
                ui.Click("AddTovar");
                Answer<ProduktForm>(ui, f => f.BoxName.Text = "Сапоги");
                ui.Click("AddTovar");
                // The code box was left at its default, and the two goods got ids 1 and 2.
                Assert.Equal(new[] { "1", "2" }, Col(ui.List("listViewTovar"), 0));

                Pick(ui, "listViewTovar", 0);
                string shown = null;
                // Captures the values the edit form opens with, then changes the id from 1 to 10
                // and the name.
                Answer<ProduktForm>(ui, f => { shown = f.BoxCode.Value + " " + f.BoxName.Text; f.BoxCode.Value = 10; f.BoxName.Text = "Туфли летние"; });
                ui.Click("EditTovar");
                Assert.Equal("1 Туфли", shown);

                // After the change row 0 is Сапоги, with id 2 ahead of 10. The delete below
                // therefore asks about Сапоги, not the edited row.
                Pick(ui, "listViewTovar", 0);
                ui.Click("DeleteTovar");
                Assert.Contains("Удалить товар Сапоги?", ui.Messages);
                Assert.Equal(new[] { "Туфли летние" }, Col(ui.List("listViewTovar"), 1));
                // The edit changed the stored key itself, not only the name.
                Assert.Equal("10 Туфли летние", ui.Scalar("SELECT group_concat(ID || ' ' || NAME) FROM PRODUKT"));
                Clean(ui);
            }
        }

        [Fact]
        public void ShopsAddChangeDelete()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D4");
                Assert.Equal("PageObjects", ui.Main.tabControle.SelectedTab.Name);
                Answer<ObjectsForm>(ui, f => { f.BoxName.Text = "Центральный"; f.BoxAddress.Text = "Ленина, 1"; });
                ui.Click("AddObjects");
                Answer<ObjectsForm>(ui, f => { f.BoxName.Text = "Северный"; f.BoxAddress.Text = "Мира, 5"; });
                ui.Click("AddObjects");
                Assert.Equal(new[] { "1", "2" }, Col(ui.List("listViewObjects"), 0));

                Pick(ui, "listViewObjects", 1);
                string shown = null;
                // Only the address changes. The captured text shows the form opened with the
                // selected shop's code, name and address.
                Answer<ObjectsForm>(ui, f => { shown = f.BoxCode.Value + " " + f.BoxName.Text + " " + f.BoxAddress.Text; f.BoxAddress.Text = "Мира, 7"; });
                ui.Click("EditObjects");
                Assert.Equal("2 Северный Мира, 5", shown);

                Pick(ui, "listViewObjects", 0);
                ui.Click("DeleteObjects");
                // Row 0 (Центральный) is deleted after confirmation, leaving the edited Северный.
                Assert.Contains("Удалить объект Центральный?", ui.Messages);
                Assert.Equal(new[] { "Мира, 7" }, Col(ui.List("listViewObjects"), 2));
                Assert.Equal("2 Северный Мира, 7", ui.Scalar("SELECT group_concat(ID || ' ' || NAME || ' ' || ADDRESS) FROM OBJECTS"));
                Clean(ui);
            }
        }

        [Fact]
        public void PricesAddChangeDelete()
        {
            using (var ui = new Ui())
            {
                ui.Exec("INSERT INTO PRODUKT (ID, NAME) VALUES (101, 'Туфли'), (102, 'Сапоги');");
                ui.Start();
                ui.Click("D300");
                Assert.Equal("PagePrice", ui.Main.tabControle.SelectedTab.Name);
                string name = null;
                // Setting the article fills the name from PRODUKT, so `name` is read after
                // `BoxArt` is assigned.
                Answer<PriceForm>(ui, f => { f.BoxArt.Value = 101; name = f.BoxName.Text; f.BoxCode.Value = 5; f.BoxCost.Value = 1000; f.BoxSale.Value = 10; f.BoxMinSale.Value = 5; f.BoxMaxSale.Value = 20; });
                ui.Click("toolStripMenuItem2");
                Assert.Equal("Туфли", name);
                Answer<PriceForm>(ui, f => { f.BoxArt.Value = 102; f.BoxCode.Value = 7; f.BoxCost.Value = 2000; });
                ui.Click("toolStripMenuItem2");
                Assert.Equal(new[] { "Туфли", "Сапоги" }, Col(ui.List("listViewPrice"), 1));

                Pick(ui, "listViewPrice", 0);
                string shown = null;
                // The edit form shows the stored article, name, code, cost and maximum discount
                // before the cost is raised to 1500.
                Answer<PriceForm>(ui, f => { shown = f.BoxArt.Value + " " + f.BoxName.Text + " " + f.BoxCode.Value + " " + f.BoxCost.Value + " " + f.BoxMaxSale.Value; f.BoxCost.Value = 1500; });
                ui.Click("EditPrice");
                Assert.Equal("101 Туфли 5 1000 20", shown);

                Pick(ui, "listViewPrice", 1);
                ui.Click("DeletePrice");
                Assert.Contains("Удалить цену товар Сапоги Код 7?", ui.Messages);
                Assert.Equal(new[] { "1500" }, Col(ui.List("listViewPrice"), 3));
                // Stored numeric columns come back as REAL, hence the ".0" in the concatenation.
                Assert.Equal("101 5 1500.0 10.0 5.0 20.0", ui.Scalar("SELECT group_concat(ART || ' ' || CODE || ' ' || COST || ' ' || SALE || ' ' || MIN_SALE || ' ' || MAX_SALE) FROM PRICE"));
                Clean(ui);
            }
        }

        [Fact]
        public void PriceFilterByArticulAndCode()
        {
            using (var ui = new Ui())
            {
                ui.Exec("INSERT INTO PRODUKT (ID, NAME) VALUES (101, 'Туфли'), (102, 'Сапоги');" +
                        "INSERT INTO PRICE (ART, CODE, COST, SALE) VALUES (101, 5, 1000, 0), (101, 7, 1100, 0), (102, 5, 2000, 0);");
                ui.Start();
                ui.Click("D300");
                Assert.Equal(3, ui.List("listViewPrice").Items.Count);
                // Filter by article 101 alone leaves its two codes, 5 and 7.
                ui.Get<NumericUpDown>("BoxCodePrice").Value = 101;
                ui.Click("findPrice");
                Assert.Equal(new[] { "5", "7" }, Col(ui.List("listViewPrice"), 2));
                // Article and code together leave only 101/7.
                ui.Get<NumericUpDown>("BoxKodPrice").Value = 7;
                ui.Click("findPrice");
                Assert.Equal(new[] { "1100" }, Col(ui.List("listViewPrice"), 3));
                // An article of 0 drops that condition, so code 5 alone matches both articles.
                ui.Get<NumericUpDown>("BoxCodePrice").Value = 0;
                ui.Get<NumericUpDown>("BoxKodPrice").Value = 5;
                ui.Click("findPrice");
                Assert.Equal(new[] { "101", "102" }, Col(ui.List("listViewPrice"), 0));
                ui.Click("clearFindPrice");
                Assert.Equal(3, ui.List("listViewPrice").Items.Count);
                Clean(ui);
            }
        }

        // A picture file chosen in Mono's own file dialog: its name typed and "Open" clicked.
        static void AnswerFileDialog(Ui ui, string file)
        {
            // The file dialog shows an internal form type of the WinForms assembly, reached by
            // name through reflection and used as the handler key.
            var type = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm");
            ui.Dialogs[type] = f =>
            {
                // The form's `owner` field holds the dialog object whose file name box and open
                // button are then used.
                var dlg = Ui.Field(f, "owner");
                Ui.Get<ComboBox>(dlg, "fileNameComboBox").Text = file;
                Ui.Click(dlg, "openSaveButton");
            };
        }

        [Fact]
        public void GoodsWithCodeAddWithPhotoChangeDelete()
        {
            using (var ui = new Ui())
            {
                ui.Exec("INSERT INTO PRODUKT (ID, NAME) VALUES (101, 'Туфли'), (102, 'Сапоги');");
                string photo = Path.Combine(ui.DbFolder, "photo.png");
                // A small PNG written before start, whose bytes are later compared with the stored
                // IMG.
                using (var bmp = new Bitmap(40, 30)) { bmp.SetPixel(1, 1, Color.Red); bmp.Save(photo, ImageFormat.Png); }
                ui.Start();
                ui.Click("D301");
                Assert.Equal("PageTovarCod", ui.Main.tabControle.SelectedTab.Name);

                string name = null;
                // Registered first because the file dialog opens from inside ProduktCodeForm when
                // its photo button is clicked.
                AnswerFileDialog(ui, photo);
                Answer<ProduktCodeForm>(ui, f =>
                {
                    f.BoxCode.Value = 101; name = f.BoxName.Text; f.BoxKod.Value = 5; f.BoxArticul.Text = "A-5";
                    f.BoxPol.SelectedIndex = 1; f.BoxSizon.SelectedIndex = 2; f.BoxYear.Value = 2023;
                    Ui.Click(f, "buttonFoto");
                });
                ui.Click("AddTovarKod");
                Assert.Equal("Туфли", name);
                Answer<ProduktCodeForm>(ui, f => { f.BoxCode.Value = 102; f.BoxKod.Value = 7; f.BoxPol.SelectedIndex = 0; f.BoxSizon.SelectedIndex = 0; f.BoxYear.Value = 2024; });
                ui.Click("AddTovarKod");
                var lv = ui.List("listViewTovarCode");
                // Gender and season are stored as index + 1: gender index 1 shows Женский and
                // index 0 Мужской; season index 2 shows Лето and index 0 Зима.
                Assert.Equal(new[] { "Женский", "Мужской" }, Col(lv, 4));
                Assert.Equal(new[] { "Лето", "Зима" }, Col(lv, 5));
                // No CodeObjects is set in this test, so both ids end in "|0|0". Compare '11|3|3'
                // when it is 3.
                Assert.Equal(new[] { "1|0|0", "2|0|0" }, Col(lv, 7));
                // The chosen file is stored byte for byte with F_IMG = 1.
                Assert.Equal(File.ReadAllBytes(photo), ui.Scalar("SELECT IMG FROM PROD_DET WHERE ID = '1|0|0' AND F_IMG = 1") as byte[]);

                Pick(ui, "listViewTovarCode", 0);
                Size? shown = null;
                string fields = null;
                Answer<ProduktCodeForm>(ui, f =>
                {
                    shown = f.pictureBox1.Image?.Size;
                    fields = f.BoxCode.Value + " " + f.BoxName.Text + " " + f.BoxKod.Value + " " + f.BoxArticul.Text + " " + f.BoxPol.Text + " " + f.BoxSizon.Text + " " + f.BoxYear.Value;
                    f.BoxArticul.Text = "A-5b";
                });
                ui.Click("EditTovarKod");
                // The saved photo is loaded back into the picture box at its original 40×30 size.
                Assert.Equal(new Size(40, 30), shown);
                Assert.Equal("101 Туфли 5 A-5 Женский Лето 2023", fields);

                Pick(ui, "listViewTovarCode", 1);
                ui.Click("DeleteTovarKod");
                Assert.Contains("Удалить товар Сапоги Код: 7?", ui.Messages);
                Assert.Equal(new[] { "A-5b" }, Col(ui.List("listViewTovarCode"), 3));
                // Changing the articul keeps the photo stored for the remaining row.
                Assert.Equal(File.ReadAllBytes(photo), ui.Scalar("SELECT IMG FROM PROD_DET WHERE ARTICUL = 'A-5b' AND F_IMG = 1") as byte[]);
                Assert.Equal(1L, ui.Count("SELECT COUNT(*) FROM PROD_DET"));
                Clean(ui);
            }
        }

        [Fact]
        public void GoodsWithCodeFilters()
        {
            using (var ui = new Ui())
            {
                ui.Exec("INSERT INTO PRODUKT (ID, NAME) VALUES (101, 'Туфли'), (102, 'Сапоги');" +
                        "INSERT INTO PROD_DET (ID, PID, CODE, POL, SIZON, YEARDATE, F_IMG, ARTICUL) VALUES " +
                        "('1|0|0', 101, 5, 1, 1, 2021, 0, 'a'), ('2|0|0', 101, 7, 2, 3, 2023, 0, 'b'), ('3|0|0', 102, 5, 2, 1, 2024, 0, 'c');");
                ui.Start();
                ui.Click("D301");
                var lv = ui.List("listViewTovarCode");
                Assert.Equal(3, lv.Items.Count);
                // Each call clears the filter first, so every check applies one criterion only.
                // Results are compared by the articul column.
                Action<string, object, string[]> filter = (box, value, expect) =>
                {
                    ui.Click("clearFindTovar");
                    var c = ui.Get<Control>(box);
                    // Numeric boxes get a value and combo boxes an index.
                    if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(value); else ((ComboBox)c).SelectedIndex = (int)value;
                    ui.Click("findTovar");
                    Assert.Equal(expect, Col(lv, 3));
                };
                filter("BoxCode", 101, new[] { "a", "b" });
                filter("BoxKod", 5, new[] { "a", "c" });
                // Gender index 1 is stored as 2, matching rows b and c.
                filter("BoxPol", 1, new[] { "b", "c" });
                // Season index 0 is stored as 1, matching rows a and c.
                filter("BoxSizon", 0, new[] { "a", "c" });
                // `BoxYear` is a lower bound: 2023 keeps 2023 and 2024.
                filter("BoxYear", 2023, new[] { "b", "c" });
                // `BoxYearPo` is an upper bound: 2023 keeps 2021 and 2023.
                filter("BoxYearPo", 2023, new[] { "a", "b" });
                ui.Click("clearFindTovar");
                Assert.Equal(3, lv.Items.Count);
                Clean(ui);
            }
        }

        [Fact]
        public void GoodsWithCodeIdCountsPerShopAndNoPhotoMeansNoPicture()
        {
            using (var ui = new Ui())
            {
                // Shop code 3 is written before start, and new ids take it as their second and
                // third parts.
                new aejw.cIni(Ui.Ini).WriteValue("Settings", "CodeObjects", "3");
                ui.Exec("INSERT INTO PRODUKT (ID, NAME) VALUES (101, 'Туфли');" +
                        "INSERT INTO PROD_DET (ID, PID, CODE, POL, SIZON, YEARDATE, F_IMG) VALUES ('9|3|3', 101, 1, 1, 1, 2020, 0), ('10|3|3', 101, 2, 1, 1, 2020, 0), ('50|1|1', 101, 3, 1, 1, 2020, 0), ('1|9|9', 103, NULL, NULL, NULL, NULL, NULL);");
                ui.Start();
                ui.Click("D301");
                Answer<ProduktCodeForm>(ui, f => { f.BoxCode.Value = 101; f.BoxKod.Value = 4; f.BoxPol.SelectedIndex = 0; f.BoxSizon.SelectedIndex = 3; f.BoxYear.Value = 2025; });
                ui.Click("AddTovarKod");
                // The new id counts on from shop 3's largest number: 10, compared as a number
                // above 9, becomes 11. The 50 of shop 1 is ignored. No photo was chosen, so the
                // flag is 0 and IMG is null.
                Assert.Equal(1L, ui.Count("SELECT COUNT(*) FROM PROD_DET WHERE ID = '11|3|3' AND F_IMG = 0 AND IMG IS NULL"));
                var lv = Pick(ui, "listViewTovarCode", 4);
                // Season index 3 is shown as Осень.
                Assert.Equal("Осень", lv.Items[4].SubItems[5].Text);
                bool picture = true;
                Answer<ProduktCodeForm>(ui, f => picture = f.pictureBox1.Image != null);
                ui.Click("EditTovarKod");
                Assert.False(picture);
                // A row without product, code, gender, season, year and photo flag opens with those fields empty.
                lv.SelectedItems.Clear();
                Pick(ui, "listViewTovarCode", 0);
                string shown = null;
                Answer<ProduktCodeForm>(ui, f => shown = f.BoxCode.Value + "/" + f.BoxPol.SelectedIndex + "/" + f.BoxSizon.SelectedIndex + "/" + f.BoxYear.Value);
                ui.Click("EditTovarKod");
                // NULL values open as 0 in the numeric boxes and as no selection (−1) in the combo
                // boxes.
                Assert.Equal("0/-1/-1/0", shown);
                Clean(ui);
            }
        }

        [Fact]
        public void PriceAddedAgainForSameArticulAndCodeChangesIt()
        {
            using (var ui = new Ui())
            {
                ui.Exec("INSERT INTO PRICE (ART, CODE, COST, SALE) VALUES (101, 5, 1000, 0);");
                ui.Start();
                ui.Click("D300");
                // Article 101 with code 5 already has a price, so this add replaces its cost
                // instead of adding a second row.
                Answer<PriceForm>(ui, f => { f.BoxArt.Value = 101; f.BoxCode.Value = 5; f.BoxCost.Value = 1200; });
                ui.Click("toolStripMenuItem2");
                Assert.Equal(new[] { "1200" }, Col(ui.List("listViewPrice"), 3));
                Assert.Equal(1L, ui.Count("SELECT COUNT(*) FROM PRICE"));
                Clean(ui);
            }
        }

        [Fact]
        public void GoodsWithTakenArticulIsRefusedAndDialogStaysOpen()
        {
            using (var ui = new Ui())
            {
                ui.Exec("INSERT INTO PRODUKT (ID, NAME) VALUES (1, 'Туфли');");
                ui.Start();
                ui.Click("D3");
                // Id 1 is already taken, so the insert fails.
                Answer<ProduktForm>(ui, f => { f.BoxCode.Value = 1; f.BoxName.Text = "Сапоги"; });
                ui.Click("AddTovar");
                // The failure shows the database error message. OK then leaves the form open,
                // which `Answer` records and cancels.
                Assert.Equal(new[] { "Ошибка подключения к базе данных", "unexpected: dialog stayed open" }, ui.Messages);
                // The existing product keeps its name.
                Assert.Equal("Туфли", ui.Scalar("SELECT group_concat(NAME) FROM PRODUKT"));
            }
        }
    }
}
