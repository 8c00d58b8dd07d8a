/*
 * Drives the options and replication tabs of the main form and checks the SQLite data the buttons
 * leave behind. Each test builds a fresh Ui, starts it and opens a tab by clicking its menu item.
 * It then writes rows directly with Move, Receipt or raw SQL, clicks the button under test and
 * reads the results back with Ids or Ui.Scalar. For synchronisation, Other creates a second
 * database and PickFile answers the open-file dialog with its file, so the handler works on that
 * file. Confirmation answers are queued in ui.Answers, and the message texts are compared through
 * ui.Messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ShoeStore.Tests
{
    // Additional options (D6) and synchronisation with another shop's database (D17).
    public class OptionsSyncTests
    {
        /// <summary>
        /// Separator as a string, so folder paths built here end with it and a file name can be
        /// appended directly.
        /// </summary>
        static readonly string Sep = Path.DirectorySeparatorChar.ToString();

        // The other shop's database, made from the schema in a folder beside ours: its connection string.
        static string Other(Ui ui) { return Ui.MakeDb(ui.DbFolder + "other" + Sep); }
        /// <summary>
        /// The file inside the folder that Other passes to Ui.MakeDb; the sync buttons are pointed
        /// at this path.
        /// </summary>
        static string OtherFile(Ui ui) { return ui.DbFolder + "other" + Sep + "shoestore.sqlite3"; }

        // Clicks a button that shows openFileDialog1 and answers it as a user: types the path and presses
        // Open (null: Cancel). Mono shows the same form again at the next ShowDialog, so it is forgotten after.
        static void PickFile(Ui ui, string button, string path)
        {
            // The dialog's own form is taken from its private "form" field, because handlers in
            // ui.Dialogs are keyed by form type.
            var dialog = ui.Get<OpenFileDialog>("openFileDialog1");
            var form = (Form)Ui.Field(dialog, "form");
            // The handler fills the dialog's file name combo and clicks Open, or clicks Cancel
            // with an empty name when path is null.
            ui.Dialogs[form.GetType()] = f =>
            {
                Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path ?? "";
                Ui.Click(dialog, path == null ? "cancelButton" : "openSaveButton");
            };
            // Registering before the click is required, since the button blocks in ShowDialog
            // until the handler answers.
            ui.Click(button);
            ((HashSet<Form>)Ui.Field(ui, "handled")).Remove(form);
        }

        // A row of COMING or EXPENSE as the program writes it: ID COUNTER|object|object.
        static void Move(string cs, string table, int counter, int obj, string date = "2024-03-10 10:00:00")
        {
            // ID is built as "counter|obj|obj", and @p2 fills both ID_COUNTER and ID_OBJECTS; for
            // example, counter 44883 and obj 4 give '44883|4|4'. Sums are fixed at cost 1000, sale
            // 10 and costsale 900. COMING rows also get DATE_DP copied from DATE.
            Ui.Scalar(cs, "INSERT INTO " + table + " (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) " +
                "VALUES (@p0,@p1,@p2,@p2,1,7,@p3,101,'Туфли',1,40,1000,10,900,'',1,'admin','');" +
                (table == "COMING" ? "UPDATE COMING SET DATE_DP = DATE;" : ""), counter + "|" + obj + "|" + obj, counter, obj, date);
        }

        /// <summary>
        /// Runs a query and joins the first column of every row with commas, in reader order; no
        /// rows give an empty string and NULL gives an empty item.
        /// </summary>
        static string Ids(string cs, string sql)
        {
            var list = new List<string>();
            using (var conn = new System.Data.SQLite.SQLiteConnection(cs))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                using (var r = cmd.ExecuteReader()) while (r.Read()) list.Add(Convert.ToString(r[0]));
            }
            return string.Join(",", list);
        }

        /// <summary>
        /// Each of the four clear buttons asks first; the tables must survive a No and be emptied
        /// once the prompts are accepted.
        /// </summary>
        [Fact]
        public void ClearButtonsEmptyTheirTablesAfterYes()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D6");
                Assert.Equal("PageOpcii", ui.Main.tabControle.SelectedTab.Name);
                ui.Exec("INSERT INTO PRODUKT VALUES (101, 'Туфли'); INSERT INTO INVOICE (ID) VALUES ('1/1'); INSERT INTO INVOICE_PRODUKT (ID) VALUES ('1/1');");
                Move(ui.ConnectionString, "COMING", 1, 1);
                Move(ui.ConnectionString, "EXPENSE", 1, 1);
                // Only one answer is queued, so the first click on button15 is refused and PRODUKT
                // keeps its row.
                ui.Answers.Enqueue(DialogResult.No);
                ui.Click("button15");
                Assert.Equal(1, ui.Count("SELECT COUNT(*) FROM PRODUKT"));
                // button15 is clicked a second time here, which is why its prompt appears twice in
                // the expected messages.
                foreach (var b in new[] { "button15", "button16", "button17", "button18" }) ui.Click(b);
                Assert.Equal(new[] { "Очистить справочник товаров ?", "Очистить справочник товаров ?", "Удалить накладне?", "Удалить приходы?", "Удалить расходы?" }, ui.Messages);
                Assert.Equal(0, ui.Count("SELECT (SELECT COUNT(*) FROM PRODUKT) + (SELECT COUNT(*) FROM INVOICE) + (SELECT COUNT(*) FROM INVOICE_PRODUKT) + (SELECT COUNT(*) FROM COMING) + (SELECT COUNT(*) FROM EXPENSE)"));
            }
        }

        [Fact]
        public void ZeroSumsOnlyInsideThePeriod()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D17");
                // The COMING row at 18:00 on the last day must still be zeroed, so the period end
                // covers that whole day.
                Move(ui.ConnectionString, "COMING", 1, 1, "2024-03-31 18:00:00");
                Move(ui.ConnectionString, "EXPENSE", 1, 1, "2024-03-01 09:00:00");
                // This expense falls one day after the period and must keep its 900.
                Move(ui.ConnectionString, "EXPENSE", 2, 1, "2024-04-01 09:00:00");
                ui.Get<DateTimePicker>("Sdate3").Value = new DateTime(2024, 3, 1);
                ui.Get<DateTimePicker>("Podate3").Value = new DateTime(2024, 3, 31);
                ui.Click("button22");
                Assert.Equal(new[] { "Очистить суммы?", "Выполненно" }, ui.Messages);
                // COST, SALE and COSTSALE all become 0 for the rows inside the period.
                Assert.Equal("0.0|0.0|0.0", ui.Scalar("SELECT COST||'|'||SALE||'|'||COSTSALE FROM COMING"));
                Assert.Equal("1:0.0,2:900.0", Ids(ui.ConnectionString, "SELECT COUNTER||':'||COSTSALE FROM EXPENSE ORDER BY COUNTER"));
            }
        }

        [Fact]
        public void ImportArticulsReportsDuplicateAndGoesOn()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D6");
                ui.Exec("INSERT INTO PRODUKT VALUES (102, 'Старое');");
                var ini = ui.DbFolder + "art.ini";
                // The [Other] section is there to show that only keys under [Articuls] are
                // imported: 500 must not appear in PRODUKT.
                File.WriteAllText(ini, "[Other]\n500=Нет\n[Articuls]\n101=Туфли\n102=Сапоги\n103=Ботинки\n");
                PickFile(ui, "button11", ini);
                // Articul 102 already exists, so its insert fails with a message naming the new
                // name and id; 103 is still imported afterwards, and the existing name "Старое" is
                // kept.
                Assert.Equal(new[] { "Ошибка создания артикула Сапоги 102", "Импорт завершен!" }, ui.Messages);
                Assert.Equal("101:Туфли,102:Старое,103:Ботинки", Ids(ui.ConnectionString, "SELECT ID||':'||NAME FROM PRODUKT ORDER BY ID"));
            }
        }

        [Fact]
        public void FixedRowsCleanedHereAndInChosenFile()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D6");
                var cs2 = Other(ui);
                foreach (var cs in new[] { ui.ConnectionString, cs2 })
                {
                    // Each database gets the same three rows; 44883 and 35776 are removed by the
                    // clean-up and 44886 is kept, so one ID survives in the UNION.
                    Move(cs, "COMING", 44883, 4);
                    Move(cs, "COMING", 44886, 4);
                    Move(cs, "EXPENSE", 35776, 4);
                }
                // button26 works only on this shop's database: the other file still has all 3 rows
                // until button32 is given its path.
                ui.Click("button26");
                Assert.Equal("44886|4|4", Ids(ui.ConnectionString, "SELECT ID FROM COMING UNION ALL SELECT ID FROM EXPENSE"));
                Assert.Equal(3, Convert.ToInt32(Ui.Scalar(cs2, "SELECT (SELECT COUNT(*) FROM COMING) + (SELECT COUNT(*) FROM EXPENSE)")));
                PickFile(ui, "button32", OtherFile(ui));
                Assert.Equal("44886|4|4", Ids(cs2, "SELECT ID FROM COMING UNION ALL SELECT ID FROM EXPENSE"));
                Assert.Equal(new[] { "Выполненно", "Выполненно" }, ui.Messages);
            }
        }

        [Fact]
        public void SyncMergesComingAndExpenseBothWays()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D17");
                Assert.Equal("PageReplication", ui.Main.tabControle.SelectedTab.Name);
                var cs2 = Other(ui);
                // Local has counters 1 and 2 of shop 1; the other has 1 of shop 1, plus 1 and 3 of
                // shop 2. The duplicate '1|1|1' must be merged rather than doubled, leaving 4 rows
                // on each side.
                foreach (var table in new[] { "COMING", "EXPENSE" })
                {
                    Move(ui.ConnectionString, table, 1, 1);
                    Move(ui.ConnectionString, table, 2, 1);
                    Move(cs2, table, 1, 1);
                    Move(cs2, table, 1, 2);
                    Move(cs2, table, 3, 2);
                }
                ui.Exec("INSERT INTO CLIENTS VALUES (10001, 'Иванов');");
                Ui.Scalar(cs2, "INSERT INTO CLIENTS VALUES (10002, 'Петров'); INSERT INTO CLIENTS_OPER VALUES ('1|2|2', '10002', 1, 2, 2, 1, '1|2|2', 50, 'admin', '2024-03-10 10:00:00');");
                // Cancelling the file dialog must leave COMING untouched at its 2 local rows.
                PickFile(ui, "button9", null);
                Assert.Equal(2, ui.Count("SELECT COUNT(*) FROM COMING"));
                PickFile(ui, "button9", OtherFile(ui));
                // The label reports the merged count: 2 local plus 3 other, minus the shared
                // '1|1|1', gives 4.
                Assert.Equal("Синхронизации прихдов завершена :4", ui.Get<Label>("labelComing").Text);
                foreach (var cs in new[] { ui.ConnectionString, cs2 })
                    foreach (var table in new[] { "COMING", "EXPENSE" })
                        Assert.Equal("1|1|1,1|2|2,2|1|1,3|2|2", Ids(cs, "SELECT ID FROM " + table + " ORDER BY ID"));
                // A row copied to the other database keeps its sums: the local expense '2|1|1'
                // arrives with COSTSALE 900.
                Assert.Equal(900.0, Ui.Scalar(cs2, "SELECT COSTSALE FROM EXPENSE WHERE ID = '2|1|1'"));
                // Client operations move from the other database into this one, and CLIENTS ends
                // up with the union of both sides.
                Assert.Equal("1|2|2:10002:50.0", Ids(ui.ConnectionString, "SELECT ID||':'||CLIENT||':'||COUNT_BAL FROM CLIENTS_OPER"));
                foreach (var cs in new[] { ui.ConnectionString, cs2 }) Assert.Equal("10001,10002", Ids(cs, "SELECT ID FROM CLIENTS ORDER BY ID"));
                Assert.Equal(new[] { "Синхронизация завершена!", "Синхронизация завершена!" }, ui.Messages);
            }
        }

        static void Receipt(string cs, int counter, int obj, int saved, int count)
        {
            // Writes an INVOICE_IN header with ID "counter/obj" and one INVOICE_PRODUKT_IN line
            // whose ID_INVOICE is the same ID. `saved` goes into SAVE_INVOICE and `count` into the
            // line's COUNT.
            Ui.Scalar(cs, "INSERT INTO INVOICE_IN (ID,COUNTER,ID_OBJECTS,SAVE_INVOICE,OBJECTS_LIST,DATE,ID_USERS,SIZE1,SIZE2) VALUES (@p0,@p1,@p2,@p3,'1;2','2024-03-10 10:00:00','admin',36,41);" +
                "INSERT INTO INVOICE_PRODUKT_IN (ID,COUNTER,ID_OBJECTS,ID_INVOICE,ID_OBJECTS_IN,ARTICUL,NAME,CODE,SIZE,COUNT,ID_USERS) VALUES (@p0,@p1,@p2,@p0,1,101,'Туфли',1,40,@p4,'admin');",
                counter + "/" + obj, counter, obj, saved, count);
        }

        [Fact]
        public void SyncReceiptsMergesPostedAndDropsUnpostedPostedThere()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D17");
                var cs2 = Other(ui);
                // Local: 1/1 posted with 2 pairs, 1/2 unposted with 5. Other: 1/2 posted with 3,
                // 2/2 unposted with 4.
                Receipt(ui.ConnectionString, 1, 1, 1, 2);
                Receipt(ui.ConnectionString, 1, 2, 0, 5);
                Receipt(cs2, 1, 2, 1, 3);
                Receipt(cs2, 2, 2, 0, 4);
                PickFile(ui, "button31", OtherFile(ui));
                Assert.Equal("Синхронизации накладных завершена :2", ui.Get<Label>("labelInvoice").Text);
                // The unposted local 1/2 is replaced by the other side's posted 1/2 with its line
                // count 3. The other's unposted 2/2 is not brought here, while local 1/1 is copied
                // there.
                Assert.Equal("1/1:1,1/2:1", Ids(ui.ConnectionString, "SELECT ID||':'||SAVE_INVOICE FROM INVOICE_IN ORDER BY ID"));
                Assert.Equal("1/1:1,1/2:1,2/2:0", Ids(cs2, "SELECT ID||':'||SAVE_INVOICE FROM INVOICE_IN ORDER BY ID"));
                Assert.Equal("1/1:2,1/2:3", Ids(ui.ConnectionString, "SELECT ID_INVOICE||':'||COUNT FROM INVOICE_PRODUKT_IN ORDER BY ID"));
                Assert.Equal("1/1:2,1/2:3,2/2:4", Ids(cs2, "SELECT ID_INVOICE||':'||COUNT FROM INVOICE_PRODUKT_IN ORDER BY ID"));
                Assert.Equal(new[] { "Синхронизация завершена!" }, ui.Messages);
            }
        }

        [Fact]
        public void PriceButtonsReplaceOneSideWithTheOther()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D17");
                var cs2 = Other(ui);
                ui.Exec("INSERT INTO PRICE VALUES (101, 1, 1000, 10, 5, 20), (102, 1, 500, NULL, NULL, NULL);");
                Ui.Scalar(cs2, "INSERT INTO PRICE VALUES (900, 9, 9, 9, 9, 9);");
                // button34 overwrites the other file's PRICE with this shop's: row 900 disappears,
                // and NULL sale columns arrive as 0.
                PickFile(ui, "button34", OtherFile(ui));
                Assert.Equal("101:1:1000.0:10.0:5.0:20.0,102:1:500.0:0.0:0.0:0.0", Ids(cs2, "SELECT ART||':'||CODE||':'||COST||':'||SALE||':'||MIN_SALE||':'||MAX_SALE FROM PRICE ORDER BY ART"));
                Ui.Scalar(cs2, "UPDATE PRICE SET COST = 700 WHERE ART = 102; INSERT INTO PRICE VALUES (103, 2, 300, 0, 0, 0);");
                // button35 goes the other way, so local PRICE becomes the three rows of the other
                // file, including the changed COST of 102.
                PickFile(ui, "button35", OtherFile(ui));
                Assert.Equal("101:1000.0,102:700.0,103:300.0", Ids(ui.ConnectionString, "SELECT ART||':'||COST FROM PRICE ORDER BY ART"));
                Assert.Equal("Синхронизации справочника цены товаров завершена :3", ui.Get<Label>("labelTovar").Text);
                Assert.Empty(ui.Messages);

                // A row without code in the chosen file stops the sync and leaves this shop's prices as they were.
                ui.Exec("INSERT INTO PRICE VALUES (105, 1, 50, 0, 0, 0);");
                Ui.Scalar(cs2, "INSERT INTO PRICE VALUES (104, NULL, 1, 0, 0, 0);");
                // Row 104 has a NULL CODE, so the sync reports an error, and this shop's PRICE
                // keeps row 105, which a replacement would have removed.
                PickFile(ui, "button35", OtherFile(ui));
                Assert.Equal(new[] { "Ошибка синхронизации справочника товаров" }, ui.Messages);
                Assert.Equal("101:1000.0,102:700.0,103:300.0,105:50.0", Ids(ui.ConnectionString, "SELECT ART||':'||COST FROM PRICE ORDER BY ART"));
                // Both deletes must succeed after the failed sync, which shows that no connection
                // was left holding a lock.
                ui.Exec("DELETE FROM PRICE WHERE ART = 105");  // neither database stays locked
                Ui.Scalar(cs2, "DELETE FROM PRICE WHERE ART = 104");
            }
        }

        [Fact]
        public void GoodsWithCodeButtonsReplaceOneSideWithPhotos()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Click("D17");
                var cs2 = Other(ui);
                ui.Exec("INSERT INTO PROD_DET VALUES ('101/1', 101, 1, 1, 2, 2024, @p0, 1, '101'), ('102/1', 102, 1, NULL, NULL, NULL, NULL, 0, NULL);", new byte[] { 1, 2, 3 });
                Ui.Scalar(cs2, "INSERT INTO PROD_DET (ID, PID, CODE) VALUES ('900/9', 900, 9);");
                // button36 replaces the other file's PROD_DET with this shop's rows: '900/9' is
                // dropped, and the IMG blob 01 02 03 arrives intact as hex 010203.
                PickFile(ui, "button36", OtherFile(ui));
                Assert.Equal("101/1:2024:010203,102/1::", Ids(cs2, "SELECT ID||':'||IFNULL(YEARDATE,'')||':'||IFNULL(hex(IMG),'') FROM PROD_DET ORDER BY ID"));
                Ui.Scalar(cs2, "DELETE FROM PROD_DET WHERE ID = '101/1'; INSERT INTO PROD_DET VALUES ('103/2', 103, 2, 0, 1, 2023, X'0A0B', 1, '103');");
                // button37 copies the other file back here, so local '101/1' is gone and '103/2'
                // comes with its photo bytes.
                PickFile(ui, "button37", OtherFile(ui));
                Assert.Equal("102/1:,103/2:0A0B", Ids(ui.ConnectionString, "SELECT ID||':'||IFNULL(hex(IMG),'') FROM PROD_DET ORDER BY ID"));
                Assert.Equal("Синхронизации справочника товаров с кодом завершена :2", ui.Get<Label>("labelTovar").Text);
            }
        }
    }
}
