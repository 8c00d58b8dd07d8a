/*
 * Drives the shop program's invoice pages through their real forms, then checks the database rows,
 * list texts, printed PDFs and exported workbooks. Shop seeds two objects and two articuls, writes
 * the shop code to the ini and starts the program, with optional extra SQL and a login action. The
 * dialog helpers (Invoice, Receipt) register a handler keyed by form type and then click the
 * button that opens that form, so the handler is always in place before the click. Select marks
 * list rows by their second column, and Exported and Printed capture the file that an export or a
 * print produces. Each test creates its own instance inside a using block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace ShoeStore.Tests
{
    // Transfers and write-offs (D23, AddInvoiceForm) and goods receipts (D20, AddInvoiceInForm).
    public class InvoiceTests
    {
        // Two shops, two articuls; this shop is 1.
        static Ui Shop(Action<ActivateForm> login = null, string sql = "")
        {
            var ui = new Ui();
            // Written before Start, so the program already finds the value when it starts.
            new aejw.cIni(Ui.Ini).WriteValue("Settings", "CodeObjects", "1");
            // The caller's SQL is appended after the seed rows, so it can refer to objects 1 and 2
            // and articuls 101 and 102. The default empty string adds nothing.
            ui.Exec("INSERT INTO OBJECTS (ID, NAME) VALUES (1, 'Центр'), (2, 'Вокзал'); " +
                "INSERT INTO PRODUKT (ID, NAME) VALUES (101, 'Ботинки'), (102, 'Туфли'); " + sql);
            ui.Start(login);
            return ui;
        }

        // An invoice made through AddInvoiceForm from the list page (or changed by button25 on its goods page).
        static void Invoice(Ui ui, string type, string from, string to, string button = "toolStripButton2")
        {
            // Keyed by form type, this replaces any earlier AddInvoiceForm handler. Type, from and
            // to are set as combo text, so they must match the item texts exactly; an empty "to"
            // leaves that box blank.
            ui.Dialogs[typeof(AddInvoiceForm)] = f =>
            {
                Ui.Get<ComboBox>(f, "BoxType").Text = type;
                Ui.Get<ComboBox>(f, "BoxFrom").Text = from;
                Ui.Get<ComboBox>(f, "BoxTo").Text = to;
                Ui.Click(f, "button1");
            };
            // With the default button a new invoice is created from the list page. Passing
            // "button25" reopens the same dialog to change the invoice already open on the goods
            // page.
            ui.Click(button);
        }

        static void Goods(Ui ui, string size, int count, bool worn = false)
        {
            // Every line this helper adds is articul 101 with code "5"; only size, count and the
            // worn flags vary.
            ui.Type("Addart", "101");
            ui.Get<TextBox>("AddKod").Text = "5";
            ui.Get<TextBox>("AddSize").Text = size;
            ui.Get<NumericUpDown>("AddCount").Value = count;
            // The chained assignment sets checkBU and checkCOR to the same value, which is why a
            // worn line is expected with BU = 1 AND COR = 1.
            ui.Get<CheckBox>("checkBU").Checked = ui.Get<CheckBox>("checkCOR").Checked = worn;
            ui.Click("button2");
        }

        static ListView Select(Ui ui, string list, string id)
        {
            var l = ui.List(list);
            // Every item is assigned, and only the rows whose column 1 equals id end up selected,
            // so earlier selections are cleared. If no row matches, nothing is selected.
            foreach (ListViewItem i in l.Items) i.Selected = i.SubItems[1].Text == id;
            return l;
        }

        static IXLWorkbook Exported(Ui ui, Action export)
        {
            // Cleared first, so the NotNull check proves this export wrote a file and is not
            // reading one left by an earlier export.
            MSO.Excel.Excel.LastSaved = null;
            export();
            Assert.NotNull(MSO.Excel.Excel.LastSaved);
            // The workbook is returned open; callers dispose it with using.
            return new XLWorkbook(MSO.Excel.Excel.LastSaved);
        }

        // The text of the first PDF printed since `after` that holds `text` (CUPS-PDF writes them to ~/PDF).
        static string Printed(DateTime after, string text)
        {
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string found = null;
            // The predicate assigns found as a side effect and is polled for up to 30000 ms,
            // rereading every PDF written since `after` on each pass. Older files are skipped so
            // PDFs from earlier runs can't match. On timeout found stays null, which the caller
            // asserts against.
            Ui.Pump(() => Directory.Exists(dir) && (found = Directory.GetFiles(dir, "*.pdf")
                .Where(f => File.GetLastWriteTime(f) >= after).Select(PdfText).FirstOrDefault(t => t.Contains(text))) != null, 30000);
            return found;
        }

        static string PdfText(string file)
        {
            // The trailing "-" makes pdftotext write the text to standard output. The path is
            // quoted so that a folder with spaces stays one argument.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
            // Standard output is read to the end before WaitForExit, so the child process can
            // finish writing its text.
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s;
        }

        [Fact]
        public void TransferIsFilledPostedAndUnpostedOneDeleted()
        {
            using (var ui = Shop())
            {
                // D23 opens the transfers list; the new invoice then opens straight on its goods
                // page.
                ui.Click("D23");
                Invoice(ui, "Перемещение", "Центр", "Вокзал");
                Assert.Equal("PageInvoiceProdukt", ui.Main.tabControle.SelectedTab.Name);
                Assert.Equal("1/1", ui.Get<TextBox>("BoxInvoiceName").Text);
                // Adding a line with every field empty is refused with a message and adds nothing.
                ui.Click("button2");
                Assert.Equal("Заполните все поля", ui.Messages.Last());
                Goods(ui, "40", 2);
                Assert.Equal("Ботинки", ui.Get<TextBox>("AddName").Text);
                Goods(ui, "41", 3);
                // Two lines of 2 and 3 pairs give a total of 5.
                Assert.Equal("5", ui.Get<Label>("labelInvoiceCount").Text);
                ui.List("listViewInvoiceProdukt").Items[1].Selected = true;
                // Deleting the second line (size 41, 3 pairs) leaves 5 − 3 = 2 on the label and
                // exactly one stored line.
                ui.Call("DeleteInvoiceProdukt_Click");
                Assert.Equal(1, ui.List("listViewInvoiceProdukt").Items.Count);
                Assert.Equal("2", ui.Get<Label>("labelInvoiceCount").Text);
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM INVOICE_PRODUKT WHERE ID_INVOICE = '1/1'"));

                // Posting a transfer writes a matching pair of movements: COMING for the receiving
                // object 2 and EXPENSE for the sending object 1, both with type 5, the same size
                // and count, and the invoice id in ID_TABLE.
                ui.Click("button4");
                Assert.Equal("PageInvoice", ui.Main.tabControle.SelectedTab.Name);
                Assert.Equal("Проведен", ui.List("listViewInvoice").Items[0].SubItems[5].Text);
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM COMING WHERE TYPE = 5 AND ID_OBJECTS = 2 AND ARTICUL = 101 AND SIZE = 40 AND COUNT = 2 AND ID_TABLE = '1/1'"));
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM EXPENSE WHERE TYPE = 5 AND ID_OBJECTS = 1 AND ARTICUL = 101 AND SIZE = 40 AND COUNT = 2 AND ID_TABLE = '1/1'"));
                // A second post is refused with a message, and COMING still holds the single row.
                ui.Call("button4_Click");
                Assert.Equal("Накладная уже проведена", ui.Messages.Last());
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM COMING"));

                Invoice(ui, "Списание", "Вокзал", "");
                // The write-off is created and left through button3, so the list holds both 1/1
                // and 2/1 before the delete.
                ui.Click("button3");
                Select(ui, "listViewInvoice", "2/1");
                ui.Call("DeleteInvoice_Click");
                Assert.Equal("Удалить накладную 2/1?", ui.Messages.Last());
                // Only 1/1 remains, both in the list and in INVOICE.
                Assert.Equal(new[] { "1/1" }, ui.List("listViewInvoice").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal(0, ui.Count("SELECT COUNT(*) FROM INVOICE WHERE ID = '2/1'"));
            }
        }

        [Fact]
        public void PostedTransferIsPrintedAndExported()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Invoice 1/1 is stored as posted with two lines (2 + 3 pairs). 2/1 is stored
            // unposted, which the print message below relies on.
            using (var ui = Shop(null,
                "INSERT INTO INVOICE VALUES ('1/1', 1, 1, 5, 1, 2, '" + now + "', 1, ''), ('2/1', 2, 1, 6, 2, 0, '" + now + "', 0, '');" +
                "INSERT INTO INVOICE_PRODUKT VALUES ('1/1', 1, 1, '1/1', 101, 'Ботинки', 5, 40, 2, '', 0, 0), ('2/1', 2, 1, '1/1', 102, 'Туфли', 7, 38, 3, '', 0, 0);"))
            {
                ui.Click("D23");
                // Nothing is selected, so printing does nothing and no message is shown.
                ui.Click("toolStripButton13");  // no invoice chosen: nothing happens
                Assert.Empty(ui.Messages);
                Select(ui, "listViewInvoice", "2/1");
                ui.Click("toolStripButton13");
                Assert.Equal("Следует сначала провести накладную", ui.Messages.Last());

                Select(ui, "listViewInvoice", "1/1");
                // The print dialog's window class is not public, so it is looked up by name
                // through reflection. Its handler presses the accept button, so the job goes to
                // the default printer.
                var printDialog = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm");
                ui.Dialogs[printDialog] = f => f.AcceptButton.PerformClick();
                // Set one second back so that a PDF stamped in the same second as the click still
                // passes the `after` filter.
                var start = DateTime.Now.AddSeconds(-1);
                ui.Click("toolStripButton13");
                string pdf = Printed(start, "Накладная № 1/1");
                Assert.NotNull(pdf);
                Assert.Contains("Из: Центр", pdf);
                Assert.Contains("Туфли", pdf);
                // Total 2 + 3 = 5, the same figure the exported sheet shows.
                Assert.Contains("Всего: 5", pdf);

                // The toolbar button and a double-click on the list must produce the same
                // workbook, so both are checked against one layout.
                foreach (var export in new Action[] { () => ui.Click("toolStripButton4"), () => ui.Call("listViewInvoice_DoubleClick") })
                    using (var book = Exported(ui, export))
                    {
                        var sheet = book.Worksheet(1);
                        Assert.StartsWith("Накладная № 1/1", sheet.Cell("A1").GetString());
                        // Row 5, B–F, holds articul, name, code, size and count for the first
                        // line; row 6 holds the second line.
                        Assert.Equal(new[] { "101", "Ботинки", "5", "40", "2" }, sheet.Range("B5:F5").Cells().Select(c => c.GetString()));
                        Assert.Equal(new[] { "102", "Туфли", "7", "38", "3" }, sheet.Range("B6:F6").Cells().Select(c => c.GetString()));
                        // F7 holds the total, 2 + 3 = 5.
                        Assert.Equal("5", sheet.Cell("F7").GetString());
                    }
            }
        }

        [Fact]
        public void PostingFollowsTheTypeAndChangeKeepsTheGoods()
        {
            using (var ui = Shop())
            {
                ui.Click("D23");
                Invoice(ui, "Поступление", "Центр", "Вокзал");
                // For a receipt-type invoice the type name is shown in the From box.
                Assert.Equal("Поступление", ui.Get<TextBox>("BoxInvoiceFrom").Text);
                Goods(ui, "40", 2);
                ui.Click("button4");
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM COMING WHERE TYPE = 4 AND ID_OBJECTS = 2 AND COUNT = 2"));
                // A receipt posts only an incoming movement, with type 4, to object 2; no EXPENSE
                // row is written.
                Assert.Equal(0, ui.Count("SELECT COUNT(*) FROM EXPENSE"));

                Invoice(ui, "Перемещение", "Центр", "Вокзал");
                Goods(ui, "42", 1, worn: true);
                // Changed through button25 to a write-off from Вокзал. The stored invoice has type
                // 6, ID_OBJECTS_IN = 2 and ID_OBJECTS_OUT = 0 even though Центр was picked as
                // "to", and its one line is kept.
                Invoice(ui, "Списание", "Вокзал", "Центр", "button25");
                Assert.Equal("Списание", ui.Get<TextBox>("BoxInvoiceTo").Text);
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM INVOICE WHERE ID = '2/1' AND TYPE = 6 AND ID_OBJECTS_IN = 2 AND ID_OBJECTS_OUT = 0"));
                Assert.Equal(1, ui.List("listViewInvoiceProdukt").Items.Count);
                // A write that fails leaves the invoice unposted and the database free: posting again goes through.
                ui.Exec("CREATE TRIGGER full BEFORE INSERT ON EXPENSE BEGIN SELECT RAISE(ABORT, 'диск заполнен'); END;");
                // The trigger aborts every EXPENSE insert, so posting fails and the message ends
                // with the trigger's text.
                ui.Click("button4");
                Assert.EndsWith("диск заполнен", ui.Messages.Last());
                ui.Exec("DROP TRIGGER full");
                // The failed post leaves SAVE_INVOICE at 0, which is what lets the next post go
                // through.
                Assert.Equal(0, ui.Count("SELECT SAVE_INVOICE FROM INVOICE WHERE ID = '2/1'"));
                ui.Click("button4");
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM EXPENSE WHERE TYPE = 6 AND ID_OBJECTS = 2 AND SIZE = 42 AND BU = 1 AND COR = 1 AND ID_TABLE = '2/1'"));
                // The write-off adds no COMING row; the single row is still the one from the
                // receipt.
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM COMING"));
            }
        }

        [Fact]
        public void DialogOffersOnlyTheTypesTheLoginAllows()
        {
            // The login user's group has only the D23 and D29 rights.
            using (var ui = Shop(f => { Ui.Get<ComboBox>(f, "BoxUser").Text = "sklad"; Ui.Get<TextBox>(f, "textPassword").Text = "s"; Ui.Click(f, "button1"); },
                "INSERT INTO USER_GROUP (ID, NAME, D23, D29) VALUES (2, 'Склад', 1, 1);" +
                "INSERT INTO USERS (ID, NAME, PASSWORD, ID_GROUP, ENABLED) VALUES (1, 'admin', 'a', 1, 1), (2, 'sklad', 's', 2, 1);"))
            {
                ui.Click("D23");
                string[] types = null;
                // The handler copies the offered types and closes with button2, so no invoice is
                // created.
                ui.Dialogs[typeof(AddInvoiceForm)] = f => { types = Ui.Get<ComboBox>(f, "BoxType").Items.Cast<string>().ToArray(); Ui.Click(f, "button2"); };
                ui.Click("toolStripButton2");
                // With these rights, Перемещение is the only type offered.
                Assert.Equal(new[] { "Перемещение" }, types);
            }
        }

        // Types a count into a grid cell as a user does.
        static void TypeCell(DataGridView grid, string col, string text)
        {
            // Only row 0 is edited. BeginEdit(true) selects the cell's text and EndEdit commits
            // it, so the grid's own cell handlers run as they do for typed input.
            grid.CurrentCell = grid[col, 0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        static DataGridView Grid(Ui ui, int shop)
        {
            // shop is a tab index (0 = first checked object), not an object id; each tab's first
            // control is that shop's grid.
            return (DataGridView)ui.Get<TabControl>("tabControlIn").TabPages[shop].Controls[0];
        }

        static void GoodsIn(Ui ui, int shop, string art, string code, string cost, string sale, string col, string count)
        {
            // The tab is selected first so that button29 adds the line to that shop's grid.
            ui.Get<TabControl>("tabControlIn").SelectedIndex = shop;
            ui.Type("AddartIn", art);
            ui.Get<TextBox>("AddKodIn").Text = code;
            ui.Get<TextBox>("AddCostIn").Text = cost;
            ui.Get<TextBox>("AddSaleIn").Text = sale;
            ui.Click("button29");
            TypeCell(Grid(ui, shop), col, count);
        }

        static void Receipt(Ui ui, params int[] shops)
        {
            ui.Dialogs[typeof(AddInvoiceInForm)] = f =>
            {
                // The values are indexes into BoxObjects: 0 is Центр (id 1) and 1 is Вокзал (id
                // 2), giving OBJECTS_LIST '1;2' when both are ticked.
                foreach (int i in shops) Ui.Get<CheckedListBox>(f, "BoxObjects").SetItemChecked(i, true);
                // Sizes 39 to 42 are the size columns col39 to col42 that the grids and exported
                // sheets show.
                Ui.Get<NumericUpDown>(f, "BoxSize1").Value = 39;
                Ui.Get<NumericUpDown>(f, "BoxSize2").Value = 42;
                Ui.Click(f, "button1");
            };
            ui.Click("toolStripButton8");
        }

        [Fact]
        public void ReceiptIsFilledSavedReopenedPostedAndUnpostedOneDeleted()
        {
            // An existing price of 900 for articul 101; posting is later expected to replace it
            // with the invoice's 1000 and 10.
            using (var ui = Shop(null, "INSERT INTO PRICE VALUES (101, 5, 900, 0, 0, 0);"))
            {
                ui.Click("D20");
                Receipt(ui, 0, 1);
                Assert.Equal("PageInvoiceProduktIn", ui.Main.tabControle.SelectedTab.Name);
                Assert.Equal("1/1", ui.Get<TextBox>("InvoiceIn").Text);
                Assert.Equal(new[] { "Центр", "Вокзал" }, ui.Get<TabControl>("tabControlIn").TabPages.Cast<TabPage>().Select(t => t.Text));
                // The receipt row is stored as soon as the dialog closes, unposted.
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM INVOICE_IN WHERE ID = '1/1' AND OBJECTS_LIST = '1;2' AND SIZE1 = 39 AND SIZE2 = 42 AND SAVE_INVOICE = 0"));
                // button29 with empty fields is refused with a message.
                ui.Click("button29");
                Assert.Equal("Заполните все поля", ui.Messages.Last());

                GoodsIn(ui, 1, "101", "5", "1000", "10", "col40", "2");
                Assert.Equal("Ботинки", ui.Get<TextBox>("AddNameIn").Text);
                TypeCell(Grid(ui, 1), "col41", "3");
                // The two sizes give a Всего of 2 + 3 = 5.
                Assert.Equal("5", Grid(ui, 1)["Всего", 0].Value);
                GoodsIn(ui, 0, "102", "7", "500", "", "col39", "4");
                // Shop 0 gets its own grid with one line, articul 102, size 39, 4 pairs, and an
                // empty sale price.
                Assert.Equal(1, Grid(ui, 0).Rows.Count);
                ui.Click("button30");
                Assert.Equal("Данные сохранены", ui.Messages.Last());
                // Three rows are stored, one for each non-empty size cell: 40 and 41 for Вокзал,
                // 39 for Центр.
                Assert.Equal(3, ui.Count("SELECT COUNT(*) FROM INVOICE_PRODUKT_IN WHERE ID_INVOICE = '1/1'"));
                // A write that fails in the second shop's lines keeps the lines saved before.
                ui.Exec("CREATE TRIGGER full BEFORE INSERT ON INVOICE_PRODUKT_IN WHEN NEW.ID_OBJECTS_IN = 2 BEGIN SELECT RAISE(ABORT, 'диск заполнен'); END;");
                // The trigger aborts only Вокзал's lines. The save reports a connection error, and
                // the three rows saved before are still there.
                ui.Click("button30");
                Assert.Equal("Ошибка подключения к базе данных", ui.Messages.Last());
                ui.Exec("DROP TRIGGER full");
                Assert.Equal(3, ui.Count("SELECT COUNT(*) FROM INVOICE_PRODUKT_IN WHERE ID_INVOICE = '1/1'"));

                // The queued No answers the question that closing the page raises.
                ui.Answers.Enqueue(DialogResult.No);
                ui.Click("button28");
                Assert.Equal("PageInvoiceIn", ui.Main.tabControle.SelectedTab.Name);
                Select(ui, "listViewInvoiceIn", "1/1");
                ui.Call("listViewInvoiceIn_DoubleClick");
                // A reopened line shows articul, name, code, cost and sale, empty text cells, null
                // for untouched sizes 39 and 42, 2 and 3 in sizes 40 and 41, and 5 in Всего.
                Assert.Equal(new object[] { "101", "Ботинки", "5", "1000", "10", "", "", null, "2", "3", null, "5" },
                    Grid(ui, 1).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal("4", Grid(ui, 0)["col39", 0].Value);

                ui.Click("button27");
                Assert.Equal("Провести накладную 1/1?", ui.Messages.Last());
                Assert.Equal("Проведен", ui.List("listViewInvoiceIn").Items[0].SubItems[2].Text);
                Assert.Equal(1, ui.Count("SELECT SAVE_INVOICE FROM INVOICE_IN WHERE ID = '1/1'"));
                // Posting writes one COMING row per object, articul and size with type 4, ordered
                // here as object 1 size 39, then object 2 sizes 40 and 41.
                Assert.Equal(new[] { "1:102:39:4", "2:101:40:2", "2:101:41:3" }, Enumerable.Range(0, 3).Select(i => (string)ui.Scalar(
                    "SELECT ID_OBJECTS || ':' || ARTICUL || ':' || CAST(SIZE AS INTEGER) || ':' || COUNT FROM COMING WHERE TYPE = 4 AND ID_TABLE = '1/1' ORDER BY ID_OBJECTS, SIZE LIMIT 1 OFFSET " + i)));
                // Posting writes each line's prices to PRICE: 101 becomes 1000/10 in place of 900,
                // and 102 is added with sale 0 from its empty sale cell.
                Assert.Equal("101:1000:10|102:500:0", ui.Scalar("SELECT GROUP_CONCAT(ART || ':' || CAST(COST AS INTEGER) || ':' || CAST(SALE AS INTEGER), '|') FROM (SELECT * FROM PRICE ORDER BY ART)"));

                Receipt(ui, 0);
                ui.Answers.Enqueue(DialogResult.No);
                ui.Click("button28");
                // The same goods added twice in one size: reopened, the counts add up.
                ui.Exec("INSERT INTO INVOICE_PRODUKT_IN VALUES ('9/1', 9, 1, '2/1', 1, 102, 'Туфли', 7, 40, 2, '', '', '', '', ''), ('10/1', 10, 1, '2/1', 1, 102, 'Туфли', 7, 40, 3, '', '', '', '', '');");
                Select(ui, "listViewInvoiceIn", "2/1");
                ui.Call("listViewInvoiceIn_DoubleClick");
                Assert.Equal("5", Grid(ui, 0)["col40", 0].Value);
                ui.Answers.Enqueue(DialogResult.No);
                ui.Click("button28");
                Select(ui, "listViewInvoiceIn", "2/1");
                // The context-menu delete removes receipt 2/1 from the list and from INVOICE_IN.
                ui.Call("toolStripMenuItem1_Click");
                Assert.Equal(new[] { "1/1" }, ui.List("listViewInvoiceIn").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal(0, ui.Count("SELECT COUNT(*) FROM INVOICE_IN WHERE ID = '2/1'"));

                // A new receipt posted at once shows as posted in the list (it can't be posted twice).
                Receipt(ui, 0);
                ui.Click("button27");
                Assert.Equal("Проведен", ui.List("listViewInvoiceIn").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "2/1").SubItems[2].Text);
            }
        }

        [Fact]
        public void PostedReceiptIsExportedWithASheetPerShop()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Receipt 1/1 is posted, with lines for both shops; 2/1 is unposted.
            using (var ui = Shop(null,
                "INSERT INTO INVOICE_IN VALUES ('1/1', 1, 1, 1, '1;2', '" + now + "', '', 39, 42), ('2/1', 2, 1, 0, '1', '" + now + "', '', 39, 42);" +
                "INSERT INTO INVOICE_PRODUKT_IN VALUES ('1/1', 1, 1, '1/1', 2, 101, 'Ботинки', 5, 40, 2, '', '1000', '10', '', ''), " +
                "('2/1', 2, 1, '1/1', 2, 101, 'Ботинки', 5, 41, 3, '', '1000', '10', '', ''), ('3/1', 3, 1, '1/1', 1, 102, 'Туфли', 7, 39, 4, '', '500', '', '', '');"))
            {
                ui.Click("D20");
                Select(ui, "listViewInvoiceIn", "2/1");
                // Exporting an unposted receipt is refused with the same message used for
                // transfers.
                ui.Click("toolStripButton11");
                Assert.Equal("Следует сначала провести накладную", ui.Messages.Last());

                Select(ui, "listViewInvoiceIn", "1/1");
                // As with transfers, the toolbar button and the double-click must give the same
                // workbook.
                foreach (var export in new Action[] { () => ui.Click("toolStripButton11"), () => ui.Call("listViewInvoiceIn_DoubleClick") })
                    using (var book = Exported(ui, export))
                    {
                        // Each shop gets its own sheet, named after the object.
                        var shop = book.Worksheet("Вокзал");
                        Assert.Equal("Магазин Вокзал", shop.Cell("C1").GetString());
                        // Row 2 lists sizes 39–42 in H–K and ШТУК in L.
                        Assert.Equal(new[] { "39", "40", "41", "42", "ШТУК" }, shop.Range("H2:L2").Cells().Select(c => c.GetString()));
                        // Вокзал's two stored lines (sizes 40 and 41) are merged into one row,
                        // with 2 and 3 under their sizes and 5 in L.
                        Assert.Equal(new[] { "101", "Ботинки", "5", "1000", "10", "", "", "", "2", "3", "", "5" }, shop.Range("A3:L3").Cells().Select(c => c.GetString()));
                        // Центр's line shows articul, name, code and cost in A–D and 4 pairs under
                        // size 39 in H.
                        Assert.Equal(new[] { "102", "Туфли", "7", "500", "4" }, book.Worksheet("Центр").Range("A3:D3").Cells().Select(c => c.GetString()).Concat(new[] { book.Worksheet("Центр").Cell("H3").GetString() }));
                    }
            }
        }
    }
}
