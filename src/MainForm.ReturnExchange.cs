/*
 * Records returns and exchanges of goods into a SQLite database and builds and prints an operator
 * report of that activity for one object over a date range. A return writes one COMING row, and
 * sometimes a linked CLIENTS_OPER row. An exchange writes a cross-linked EXPENSE/COMING pair in
 * one transaction, then prints a receipt and stores the next receipt number in settings.ini. Every
 * write takes its COUNTER as the current maximum plus one for KodObjects.Value and builds its ID
 * text from that counter. The report reads those same TYPE codes back: 3 for exchanges, 2 for
 * returns and 1 for expense rows. The report menu handler must run before the report button,
 * because it fills ObjectsIDList and BoxObject1, which the report indexes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace ShoeStore
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// Saves one return when every required text field is non-empty; returncard may stay empty.
        /// The result goes to COMING with TYPE 2, ID_TABLE 0 and COUNT 1. The form is then cleared
        /// and the cash tab is shown again.
        /// </summary>
        private void button_return_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & operator evaluates every test, but the outcome is the same
            // as &&. It only checks for empty text, not whether the text is numeric.
            if ((returncost.Text != "") & (returnkod.Text != "") & (returnname.Text != "") & (returnsale.Text != "") & (returnsize.Text != "") & (returnallcost.Text != "") & (returncheck.Text != "") & (returnart.Text != ""))
            {
                try
                {
                    SQLiteConnection sqliteConnection = new SQLiteConnection(connectionString);
                    sqliteConnection.Open();
                    SQLiteCommand sqliteCommand = sqliteConnection.CreateCommand();
                    // Numbering is per object: the next COUNTER is the highest COUNTER already
                    // stored for this ID_COUNTER plus one, and IFNULL turns an empty table into 0.
                    // For example, if the highest existing COUNTER for object 5 is 41, the new row
                    // gets 42.
                    sqliteCommand.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM COMING WHERE ID_COUNTER=@ID_COUNTER;";
                    sqliteCommand.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                    int counter = Convert.ToInt32(sqliteCommand.ExecuteScalar()) + 1;
                    sqliteCommand = sqliteConnection.CreateCommand();
                    // ID_COUNTER and ID_OBJECTS are both bound to the same @ID_OBJECTS parameter,
                    // so both columns hold KodObjects.Value.
                    sqliteCommand.CommandText = "insert into COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) values(@ID,@COUNTER,@ID_OBJECTS,@ID_OBJECTS,2,@CASHMEMO,@DATE,@DATE_DP,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,0,1,@ID_USERS,@CLIENT);";
                    sqliteCommand.Parameters.AddWithValue("ID", Convert.ToString(counter) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                    sqliteCommand.Parameters.AddWithValue("COUNTER", counter);
                    sqliteCommand.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                    sqliteCommand.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(returncheck.Text));
                    // DATE stamps the moment the row is recorded, while DATE_DP takes the date
                    // chosen in the returndate picker. The report lists DATE_DP in its own column
                    // but filters on DATE.
                    sqliteCommand.Parameters.AddWithValue("DATE", DateTimeSQLite(DateTime.Now));
                    sqliteCommand.Parameters.AddWithValue("DATE_DP", DateTimeSQLite(returndate.Value));
                    sqliteCommand.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(returnart.Text));
                    sqliteCommand.Parameters.AddWithValue("NAME", returnname.Text);
                    sqliteCommand.Parameters.AddWithValue("CODE", Convert.ToInt32(returnkod.Text));
                    sqliteCommand.Parameters.AddWithValue("SIZE", Convert.ToDouble(returnsize.Text));
                    sqliteCommand.Parameters.AddWithValue("COST", Convert.ToDouble(returncost.Text));
                    sqliteCommand.Parameters.AddWithValue("SALE", Convert.ToDouble(returnsale.Text));
                    sqliteCommand.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(returnallcost.Text));
                    sqliteCommand.Parameters.AddWithValue("ID_USERS", ActivUser);
                    // CLIENT stores the card text as entered, including an empty string when no
                    // card was given. The report appends "%" to the SALE column only when CLIENT
                    // is empty.
                    sqliteCommand.Parameters.AddWithValue("CLIENT", returncard.Text);
                    sqliteCommand.ExecuteNonQuery();
                    // A client operation is added only when a card is entered and the sale field
                    // is neither empty nor "0". A return without a card, or with no discount,
                    // touches COMING alone.
                    if ((returncard.Text != "") & (returnsale.Text != "0") & (returnsale.Text != ""))
                    {
                        sqliteCommand = sqliteConnection.CreateCommand();
                        // CLIENTS_OPER keeps its own per-object counter, which is separate from
                        // the COMING counter read above.
                        sqliteCommand.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM CLIENTS_OPER WHERE ID_COUNTER = @ID_COUNTER;";
                        sqliteCommand.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                        int cardCounter = Convert.ToInt32(sqliteCommand.ExecuteScalar()) + 1;
                        sqliteCommand = sqliteConnection.CreateCommand();
                        // The operation gets TYPE 2, and OPER_ID points to the COMING row just
                        // written. COUNT_BAL takes the sale value parsed as a number.
                        sqliteCommand.CommandText = "INSERT INTO CLIENTS_OPER (ID,CLIENT,COUNTER,ID_COUNTER,ID_OBJECT,TYPE,OPER_ID,COUNT_BAL,ID_USERS,DATE)  values(@ID,@CLIENT,@COUNTER_CARD,@ID_OBJECTS,@ID_OBJECTS,2,@COUNTER,@COUNT_BAL,@ID_USERS,@DATE);";
                        sqliteCommand.Parameters.AddWithValue("ID", Convert.ToString(cardCounter) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                        sqliteCommand.Parameters.AddWithValue("CLIENT", returncard.Text);
                        sqliteCommand.Parameters.AddWithValue("COUNTER_CARD", cardCounter);
                        sqliteCommand.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                        sqliteCommand.Parameters.AddWithValue("COUNTER", Convert.ToString(counter) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                        sqliteCommand.Parameters.AddWithValue("COUNT_BAL", Convert.ToDouble(returnsale.Text));
                        sqliteCommand.Parameters.AddWithValue("ID_USERS", ActivUser);
                        sqliteCommand.Parameters.AddWithValue("DATE", DateTimeSQLite(DateTime.Now));
                        sqliteCommand.ExecuteNonQuery();
                    }
                    // The connection is closed only on the success path. If an SQLiteException is
                    // thrown, control jumps to the catch without reaching this line.
                    sqliteConnection.Close();
                    returncheck.Text = "";
                    returncost.Text = "";
                    returnkod.Text = "";
                    returnname.Text = "";
                    // The sale field is reset to "0", not to an empty string. It therefore still
                    // passes the emptiness check on the next return, and the client-operation test
                    // treats it as "no discount".
                    returnsale.Text = "0";
                    returnsize.Text = "";
                    returnallcost.Text = "";
                    returnart.Text = "";
                    returncard.Text = "";
                    // Restores the discount label's default caption, since other code can change
                    // it.
                    lbreturnsale.Text = "Скидка (%):";
                    tabControle.SelectedTab = PageKassa;
                }
                catch (SQLiteException ex)
                {
                    // Two message boxes are shown in turn: a fixed notice first, then the
                    // database's own error text.
                    MessageBox.Show("Ошибка записи возврата");
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("Заполните все поля");
            }
        }

        /// <summary>
        /// Abandons a return. It switches back to the cash tab and resets the return form to the
        /// same state as after a successful save, and it also resets the date picker to now.
        /// </summary>
        private void button_cancel_return_Click(object sender, EventArgs e)
        {
            tabControle.SelectedTab = PageKassa;
            returndate.Value = DateTime.Now;
            returncheck.Text = "";
            returncost.Text = "";
            returnkod.Text = "";
            returnname.Text = "";
            returnsale.Text = "0";
            returnsize.Text = "";
            returnallcost.Text = "";
            returnart.Text = "";
            returncard.Text = "";
            lbreturnsale.Text = "Скидка (%):";
        }

        /// <summary>
        /// Recomputes the discounted total whenever the discount field is validated. The result is
        /// rounded up to a whole unit. For example, cost 1999 and sale 15 give 1999 - 299.85 =
        /// 1699.15, which is shown as 1700.
        /// </summary>
        private void exchangesale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The calculation is skipped while either field is empty, so exchangeallcost keeps its
            // previous value. The event is never cancelled, so focus can always leave the field.
            if ((exchangecost.Text != "") & (exchangesale.Text != ""))
            {
                double cost = Convert.ToDouble(exchangecost.Text);
                double sale = Convert.ToDouble(exchangesale.Text);
                exchangeallcost.Text = Convert.ToString(Math.Ceiling(cost - (cost * sale / 100)));
            }
        }

        /// <summary>
        /// Does the same calculation for the second item of an exchange, the fields ending in 1,
        /// and fills exchangeallcost1.
        /// </summary>
        private void exchangesale1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((exchangecost1.Text != "") & (exchangesale1.Text != ""))
            {
                double cost = Convert.ToDouble(exchangecost1.Text);
                double sale = Convert.ToDouble(exchangesale1.Text);
                exchangeallcost1.Text = Convert.ToString(Math.Ceiling(cost - (cost * sale / 100)));
            }
        }

        /// <summary>
        /// Records an exchange. The unsuffixed fields describe the item coming back, which is
        /// written to COMING. The fields ending in 1 describe the item going out, which is written
        /// to EXPENSE. Both rows get TYPE 3. A receipt for the outgoing item is then printed and
        /// the receipt number advanced. All sixteen fields must be non-empty.
        /// </summary>
        private void button_exchange_Click(object sender, EventArgs e)
        {
            if ((exchangecost.Text != "") & (exchangekod.Text != "") & (exchangename.Text != "") & (exchangesale.Text != "") & (exchangesize.Text != "") & (exchangeallcost.Text != "") & (exchangecheck.Text != "") & (exchangeart.Text != "") & (exchangecost1.Text != "") & (exchangekod1.Text != "") & (exchangename1.Text != "") & (exchangesale1.Text != "") & (exchangesize1.Text != "") & (exchangeallcost1.Text != "") & (exchangecheck1.Text != "") & (exchangeart1.Text != ""))
            {
                SQLiteConnection sqliteConnection = new SQLiteConnection(connectionString);
                sqliteConnection.Open();
                SQLiteCommand sqliteCommand = sqliteConnection.CreateCommand();
                sqliteCommand.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM COMING WHERE ID_COUNTER=@ID_COUNTER;";
                sqliteCommand.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                // Each table has its own next counter for this object, so the COMING row and the
                // EXPENSE row can get different counter values.
                int comingCounter = Convert.ToInt32(sqliteCommand.ExecuteScalar()) + 1;
                sqliteCommand = sqliteConnection.CreateCommand();
                sqliteCommand.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM EXPENSE WHERE ID_COUNTER=@ID_COUNTER;";
                sqliteCommand.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                int expenseCounter = Convert.ToInt32(sqliteCommand.ExecuteScalar()) + 1;
                sqliteCommand = sqliteConnection.CreateCommand();
                // Both inserts run inside one BEGIN/COMMIT batch, so they are committed together.
                // Each row stores the other's ID in ID_TABLE: EXPENSE gets @ID, the COMING key,
                // and COMING gets @ID1, the EXPENSE key. The report joins on EXPENSE.ID_TABLE =
                // COMING.ID to pair them again.
                sqliteCommand.CommandText = " BEGIN TRANSACTION;  insert into EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR, CLIENT)  values(@ID1,@COUNTER1,@ID_OBJECTS,@ID_OBJECTS,3,@CASHMEMO1,@DATE,@ARTICUL1,@NAME1,@CODE1,@SIZE1,@COST1,@SALE1,@COSTSALE1,@ID,1,@ID_USERS,0,0,''); insert into COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS, CLIENT)  values(@ID,@COUNTER,@ID_OBJECTS,@ID_OBJECTS,3,@CASHMEMO,@DATE,@DATE_DP,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID1,1,@ID_USERS,''); COMMIT;";
                sqliteCommand.Parameters.AddWithValue("ID1", Convert.ToString(expenseCounter) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                sqliteCommand.Parameters.AddWithValue("COUNTER1", expenseCounter);
                sqliteCommand.Parameters.AddWithValue("CASHMEMO1", exchangecheck1.Text);
                sqliteCommand.Parameters.AddWithValue("ARTICUL1", exchangeart1.Text);
                sqliteCommand.Parameters.AddWithValue("NAME1", exchangename1.Text);
                sqliteCommand.Parameters.AddWithValue("CODE1", exchangekod1.Text);
                sqliteCommand.Parameters.AddWithValue("SIZE1", Convert.ToDouble(exchangesize1.Text));
                sqliteCommand.Parameters.AddWithValue("COST1", Convert.ToDouble(exchangecost1.Text));
                sqliteCommand.Parameters.AddWithValue("SALE1", Convert.ToDouble(exchangesale1.Text));
                sqliteCommand.Parameters.AddWithValue("COSTSALE1", Convert.ToDouble(exchangeallcost1.Text));
                // The key for the incoming COMING row has the same counter|object|object form as a
                // return, for example "7|5|5".
                sqliteCommand.Parameters.AddWithValue("ID", Convert.ToString(comingCounter) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                sqliteCommand.Parameters.AddWithValue("COUNTER", comingCounter);
                sqliteCommand.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                sqliteCommand.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(exchangecheck.Text));
                sqliteCommand.Parameters.AddWithValue("DATE", DateTimeSQLite(DateTime.Now));
                sqliteCommand.Parameters.AddWithValue("DATE_DP", DateTimeSQLite(exchangedate.Value));
                sqliteCommand.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(exchangeart.Text));
                sqliteCommand.Parameters.AddWithValue("NAME", exchangename.Text);
                sqliteCommand.Parameters.AddWithValue("CODE", Convert.ToInt32(exchangekod.Text));
                sqliteCommand.Parameters.AddWithValue("SIZE", Convert.ToDouble(exchangesize.Text));
                sqliteCommand.Parameters.AddWithValue("COST", Convert.ToDouble(exchangecost.Text));
                sqliteCommand.Parameters.AddWithValue("SALE", Convert.ToDouble(exchangesale.Text));
                sqliteCommand.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(exchangeallcost.Text));
                sqliteCommand.Parameters.AddWithValue("ID_USERS", ActivUser);
                sqliteCommand.ExecuteNonQuery();
                sqliteConnection.Close();
                // Prints a receipt for the outgoing item only, stamped with the current time. The
                // last two arguments are passed as the literals "" and "0".
                print_check1(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), exchangecheck1.Text, exchangeart1.Text, exchangename1.Text, exchangekod1.Text, exchangesize1.Text, exchangecost1.Text, exchangesale1.Text, exchangeallcost1.Text, "", "0");
                exchangedate.Value = DateTime.Now;
                exchangecheck.Text = "";
                exchangecost.Text = "";
                exchangekod.Text = "";
                exchangename.Text = "";
                exchangesale.Text = "0";
                exchangesize.Text = "";
                exchangeallcost.Text = "";
                exchangeart.Text = "";
                exchangecost1.Text = "";
                exchangekod1.Text = "";
                exchangename1.Text = "";
                exchangesale1.Text = "0";
                exchangesize1.Text = "";
                exchangeallcost1.Text = "";
                labelRazn.Text = "";
                exchangeart1.Text = "";
                tabControle.SelectedTab = PageKassa;
                aejw.cIni cIni = new aejw.cIni(AppDomain.CurrentDomain.BaseDirectory + "settings.ini");
                // Saves the receipt number that was just printed under Settings/check in
                // settings.ini, located next to the application.
                cIni.WriteValue("Settings", "check", exchangecheck1.Text);
                // Advances the receipt field for the next exchange. For example, 120 is saved to
                // the file and the field then shows 121. The field must hold an integer here,
                // otherwise Convert.ToInt32 throws.
                exchangecheck1.Text = Convert.ToString(Convert.ToInt32(exchangecheck1.Text) + 1);
            }
            else
            {
                MessageBox.Show("Заполните все поля");
            }
        }

        /// <summary>
        /// Abandons an exchange and clears both items' fields and the difference label. Like the
        /// success path, it keeps exchangecheck1 so the running receipt number survives.
        /// </summary>
        private void exchange_cancel_Click(object sender, EventArgs e)
        {
            tabControle.SelectedTab = PageKassa;
            exchangedate.Value = DateTime.Now;
            exchangecheck.Text = "";
            exchangecost.Text = "";
            exchangekod.Text = "";
            exchangename.Text = "";
            exchangesale.Text = "0";
            exchangesize.Text = "";
            exchangeallcost.Text = "";
            exchangeart.Text = "";
            exchangecost1.Text = "";
            exchangekod1.Text = "";
            exchangename1.Text = "";
            exchangesale1.Text = "0";
            exchangesize1.Text = "";
            exchangeallcost1.Text = "";
            labelRazn.Text = "";
            exchangeart1.Text = "";
        }

        /// <summary>
        /// Opens the operator report page. The period panel is hidden when the single-day option is
        /// checked. Both date pickers are set to today. The object list is refilled with the
        /// current object preselected.
        /// </summary>
        private void отчетОператораToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ReportsDay.Checked)
                panelPeriod.Visible = false;
            else
                panelPeriod.Visible = true;
            this.Text = "Управление магазином - Отчет оператора";
            Sdate.Value = DateTime.Now;
            Podate.Value = DateTime.Now;
            //Объекты
            BoxObject1.Items.Clear();
            // ObjectsIDList runs in parallel with BoxObject1.Items: the item at index i shows the
            // name, and the list at index i holds that object's ID. The report translates the
            // selected index through this list, so both must be filled together and in the same
            // order.
            ObjectsIDList = new List<int>();
            int index = 0;
            SQLiteConnection sqliteConnection = new SQLiteConnection(connectionString);
            try
            {
                sqliteConnection.Open();
                SQLiteCommand sqliteCommand = sqliteConnection.CreateCommand();
                sqliteCommand.CommandText = "SELECT ID,NAME FROM OBJECTS ORDER by ID;";
                IDataReader dataReader = sqliteCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    BoxObject1.Items.Add(Convert.ToString(dataReader["NAME"]));
                    ObjectsIDList.Add(Convert.ToInt32(dataReader["ID"]));
                    // Selects the entry whose ID matches the current object. If no ID matches,
                    // nothing is selected and SelectedIndex keeps the -1 that Clear left behind.
                    if (Convert.ToInt32(dataReader["ID"]) == KodObjects.Value)
                        BoxObject1.SelectedIndex = index;
                    index++;
                }
                dataReader.Close();
                sqliteConnection.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            // The report page is shown even if loading the objects failed, in which case the combo
            // box and the list are left empty.
            tabControle.SelectedTab = PageReportsUser;
        }

        /// <summary>
        /// Builds the text report for the object selected in BoxObject1 and the Sdate-Podate range.
        /// It writes three sections: exchanges, returns and sales. Each section prints its header
        /// only when it has at least one row and its subtotal only when it has rows. A grand total
        /// of the three sums follows.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            richTextBox1.Text = "";
            decimal expenseSum = 0;
            decimal exchangeSum = 0;
            decimal returnSum = 0;
            // When both pickers fall on the same calendar day, the title shows a single date.
            // Otherwise it shows the range.
            if (Sdate.Value.Date == Podate.Value.Date)
            {
                richTextBox1.AppendText("                                                      ДАТА(" + Sdate.Value.ToString("d") + ")");
            }
            else
            {
                richTextBox1.AppendText("                                                      ПЕРИОД(" + Sdate.Value.ToString("d") + " - " + Podate.Value.ToString("d") + ")");
            }
            richTextBox1.AppendText("\n" + textBox1.Text);
            richTextBox1.AppendText("");
            SQLiteConnection sqliteConnection = new SQLiteConnection(connectionString);
            try
            {
                int exchangeCount = 0;
                int returnCount = 0;
                int expenseCount = 0;
                sqliteConnection.Open();
                SQLiteCommand sqliteCommand = sqliteConnection.CreateCommand();
                // Pairs each type-3 EXPENSE row with the COMING row its ID_TABLE points to, so
                // each exchange appears once with both items. The filter uses the EXPENSE row's
                // DATE and object.
                sqliteCommand.CommandText = "SELECT EXPENSE.CASHMEMO,EXPENSE.ARTICUL,EXPENSE.NAME,EXPENSE.CODE,EXPENSE.SIZE,EXPENSE.COST,EXPENSE.SALE,EXPENSE.COSTSALE,COMING.CASHMEMO AS COMINGCASHMEMO,COMING.ARTICUL AS COMINGARTICUL,COMING.NAME AS COMINGNAME,COMING.CODE AS COMINGCODE,COMING.SIZE AS COMINGSIZE,COMING.COST AS COMINGCOST,COMING.SALE AS COMINGSALE,COMING.COSTSALE AS COMINGCOSTSALE " + " FROM EXPENSE,COMING WHERE EXPENSE.TYPE=3 AND EXPENSE.ID_TABLE=COMING.ID AND EXPENSE.ID_OBJECTS=@ID_OBJECTS AND EXPENSE.DATE >=  @DATES AND EXPENSE.DATE <= @DATEPO ORDER BY EXPENSE.DATE ASC;";
                // The range bounds come from DateTimeSQLiteStart on the start picker and
                // DateTimeSQLiteFinish on the end picker. Each query binds them again because it
                // uses a fresh command.
                sqliteCommand.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(Sdate.Value));
                sqliteCommand.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(Podate.Value));
                // Requires an object to be selected: SelectedIndex is used directly as an index
                // into ObjectsIDList.
                sqliteCommand.Parameters.AddWithValue("ID_OBJECTS", ObjectsIDList[BoxObject1.SelectedIndex]);
                IDataReader dataReader = sqliteCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    if (exchangeCount == 0)
                    {
                        richTextBox1.AppendText("\nОБМЕНЫ");
                        richTextBox1.AppendText("\n|  №  | Чек |Артикул|       Наименование       | Код |Размер|  Цена  |Скидка|  Сумма  |");
                    }
                    exchangeCount++;
                    // An exchange adds its net difference: the outgoing item's total minus the
                    // returned item's total. For example, returning 1700 and taking 2100 adds 400,
                    // while swapping down to 1500 adds -200.
                    exchangeSum = exchangeSum - Convert.ToDecimal(dataReader["COMINGCOSTSALE"]) + Convert.ToDecimal(dataReader["COSTSALE"]);
                    // Each exchange takes two lines: first the returned item, numbered, then the
                    // item given in its place. The second line has a fixed label in the number
                    // column. PadLeft only pads, so longer values widen their column instead of
                    // being cut.
                    richTextBox1.AppendText("\n|" + Convert.ToString(exchangeCount).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["COMINGCASHMEMO"]).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["COMINGARTICUL"]).PadLeft(7, ' ') + "|" + Convert.ToString(dataReader["COMINGNAME"]).PadLeft(26, ' ') + "|" + Convert.ToString(dataReader["COMINGCODE"]).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["COMINGSIZE"]).PadLeft(6, ' ') + "|" + Convert.ToString(dataReader["COMINGCOST"]).PadLeft(8, ' ') + "|" + Convert.ToString(dataReader["COMINGSALE"]).PadLeft(6, ' ') + "|" + Convert.ToString(dataReader["COMINGCOSTSALE"]).PadLeft(9, ' ') + "|");
                    richTextBox1.AppendText("\n|   на|" + Convert.ToString(dataReader["CASHMEMO"]).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["ARTICUL"]).PadLeft(7, ' ') + "|" + Convert.ToString(dataReader["NAME"]).PadLeft(26, ' ') + "|" + Convert.ToString(dataReader["CODE"]).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["SIZE"]).PadLeft(6, ' ') + "|" + Convert.ToString(dataReader["COST"]).PadLeft(8, ' ') + "|" + Convert.ToString(dataReader["SALE"]).PadLeft(6, ' ') + "|" + Convert.ToString(dataReader["COSTSALE"]).PadLeft(9, ' ') + "|");
                }
                dataReader.Close();
                if (exchangeCount > 0)
                {
                    richTextBox1.AppendText("\n.......................................................................................");
                    richTextBox1.AppendText("\n ИТОГО СУММА:   " + Convert.ToString(exchangeSum));
                    richTextBox1.AppendText("\n.......................................................................................");
                }
                sqliteCommand = sqliteConnection.CreateCommand();
                // Lists returns, which are type-2 COMING rows, in the order they were recorded.
                // The DATE_DP column is shown as an extra date.
                sqliteCommand.CommandText = "SELECT CASHMEMO,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,DATE_DP,CLIENT FROM COMING WHERE TYPE=2 AND ID_OBJECTS=@ID_OBJECTS AND DATE >= @DATES AND DATE <= @DATEPO ORDER BY DATE ASC;";
                sqliteCommand.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(Sdate.Value));
                sqliteCommand.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(Podate.Value));
                sqliteCommand.Parameters.AddWithValue("ID_OBJECTS", ObjectsIDList[BoxObject1.SelectedIndex]);
                dataReader = sqliteCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    if (returnCount == 0)
                    {
                        richTextBox1.AppendText("\nВОЗВРАТЫ");
                        richTextBox1.AppendText("\n|  №  | Чек |Артикул|       Наименование       | Код |Размер|  Цена  |Скидка|  Сумма  |   ДАТА   |");
                    }
                    returnCount++;
                    // Returns are money paid back, so their totals are subtracted. Three returns
                    // of 500 give -1500.
                    returnSum -= Convert.ToDecimal(dataReader["COSTSALE"]);

                    // A "%" is appended to the discount value only for rows with no client card.
                    // Rows with a card show the bare number.
                    richTextBox1.AppendText("\n|" + Convert.ToString(returnCount).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["CASHMEMO"]).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["ARTICUL"]).PadLeft(7, ' ') + "|" + Convert.ToString(dataReader["NAME"]).PadLeft(26, ' ') + "|" + Convert.ToString(dataReader["CODE"]).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["SIZE"]).PadLeft(6, ' ') + "|" + Convert.ToString(dataReader["COST"]).PadLeft(8, ' ') + "|" + (Convert.ToString(dataReader["SALE"]) + (Convert.ToString(dataReader["CLIENT"]) == "" ? "%" : "")).PadLeft(6, ' ') + "|" + Convert.ToString(dataReader["COSTSALE"]).PadLeft(9, ' ') + "|" + Convert.ToDateTime(dataReader["DATE_DP"]).ToString("dd.MM.yyyy") + "|");
                }
                dataReader.Close();
                if (returnCount > 0)
                {
                    richTextBox1.AppendText("\n.......................................................................................");
                    richTextBox1.AppendText("\n ИТОГО СУММА:   " + Convert.ToString(returnSum));
                    richTextBox1.AppendText("\n.......................................................................................");
                }
                sqliteCommand = sqliteConnection.CreateCommand();
                // Lists ordinary sales, which are type-1 EXPENSE rows. Their totals are added as
                // positive amounts.
                sqliteCommand.CommandText = "SELECT CASHMEMO,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,CLIENT FROM EXPENSE WHERE TYPE=1 AND ID_OBJECTS=@ID_OBJECTS AND DATE >= @DATES AND DATE <= @DATEPO ORDER BY DATE ASC;";
                sqliteCommand.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(Sdate.Value));
                sqliteCommand.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(Podate.Value));
                sqliteCommand.Parameters.AddWithValue("ID_OBJECTS", ObjectsIDList[BoxObject1.SelectedIndex]);
                dataReader = sqliteCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    if (expenseCount == 0)
                    {
                        richTextBox1.AppendText("\nРАСХОД");
                        richTextBox1.AppendText("\n|  №  | Чек |Артикул|       Наименование       | Код |Размер|  Цена  |Скидка|  Сумма  |");
                    }
                    expenseCount++;
                    expenseSum += Convert.ToDecimal(dataReader["COSTSALE"]);

                    richTextBox1.AppendText("\n|" + Convert.ToString(expenseCount).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["CASHMEMO"]).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["ARTICUL"]).PadLeft(7, ' ') + "|" + Convert.ToString(dataReader["NAME"]).PadLeft(26, ' ') + "|" + Convert.ToString(dataReader["CODE"]).PadLeft(5, ' ') + "|" + Convert.ToString(dataReader["SIZE"]).PadLeft(6, ' ') + "|" + Convert.ToString(dataReader["COST"]).PadLeft(8, ' ') + "|" + (Convert.ToString(dataReader["SALE"]) + (Convert.ToString(dataReader["CLIENT"]) == "" ? "%" : "")).PadLeft(6, ' ') + "|" + Convert.ToString(dataReader["COSTSALE"]).PadLeft(9, ' ') + "|");
                }
                dataReader.Close();
                if (expenseCount > 0)
                {
                    richTextBox1.AppendText("\n.......................................................................................");
                    richTextBox1.AppendText("\n ИТОГО СУММА:   " + Convert.ToString(expenseSum));
                    richTextBox1.AppendText("\n.......................................................................................");
                }
                sqliteConnection.Close();
                // The closing total is sales + exchange differences + returns. For example, 10000
                // + 400 - 1500 = 8900. The label depends on whether the range covers one day or
                // several.
                if (Sdate.Value.Date == Podate.Value.Date)
                    richTextBox1.AppendText("\n СУММА ЗА ДЕНЬ:   " + Convert.ToString(expenseSum + exchangeSum + returnSum));
                else
                    richTextBox1.AppendText("\n СУММА ЗА ПЕРИОД:   " + Convert.ToString(expenseSum + exchangeSum + returnSum));
                richTextBox1.AppendText("\n.......................................................................................");
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        /// <summary>
        /// Prints the report text currently shown. The fp and printcheck flags are set to false and
        /// the print dialog is pointed at ThePrintDocument. Printing starts only if the user
        /// confirms the dialog.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            fp = false;
            printcheck = false;
            this.printDialog1.Document = ThePrintDocument;
            // A new StringReader is created on every press, so each print reads the report from
            // its beginning rather than from where an earlier print stopped.
            myReader = new StringReader(richTextBox1.Text);
            if (this.printDialog1.ShowDialog() == DialogResult.OK)
            {
                ThePrintDocument.Print();
            }
        }
    }
}
