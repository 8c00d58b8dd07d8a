/*
 * Handles the shop-operations page and the buttons that empty whole tables. The operator first
 * opens the page (D18_Click), which loads the outlets into BoxObjectsMag and, at matching indexes,
 * their IDs into ObjectsIDList. The operator then picks Sale, Return or Exchange, fills one or two
 * sets of item fields and stages each entry as a row in listViewMag (button20_Click).
 * button21_Click writes the staged rows into EXPENSE and COMING, numbering each row from the
 * highest COUNTER already stored for KodObjects.Value. Saving indexes ObjectsIDList by the box
 * selection, so the page must have been opened first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class MainForm : Form
    {
        // Действия управления данными
        private void button15_Click(object sender, EventArgs e)
        {
            // Nothing is touched unless the answer is Yes. The DELETE has no WHERE clause, so
            // every PRODUKT row is removed.
            DialogResult dialogResult = MessageBox.Show("Очистить справочник товаров ?", "Внимание", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // The using block disposes the connection even when the catch path runs, so the
                // explicit Close is only reached after a successful delete.
                using (SQLiteConnection connection = new SQLiteConnection(connectionString))
                {
                    try
                    {
                        connection.Open();
                        SQLiteCommand command = connection.CreateCommand();
                        command.CommandText = "DELETE FROM PRODUKT;";
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                    catch (SQLiteException)
                    {
                        // Any SQLiteException, including one raised by the DELETE itself, gets
                        // this same connection message, and the table is left as it was.
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                }
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Удалить накладне?", "Внимание", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // INVOICE is emptied before INVOICE_PRODUKT, and each DELETE runs as its own
                // statement with no surrounding transaction, so each commits on its own.
                using (SQLiteConnection connection = new SQLiteConnection(connectionString))
                {
                    try
                    {
                        connection.Open();
                        SQLiteCommand command = connection.CreateCommand();
                        command.CommandText = "DELETE FROM INVOICE;";
                        command.ExecuteNonQuery();
                        command = connection.CreateCommand();
                        command.CommandText = "DELETE FROM INVOICE_PRODUKT;";
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                    catch (SQLiteException)
                    {
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                }
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Удалить приходы?", "Внимание", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                using (SQLiteConnection connection = new SQLiteConnection(connectionString))
                {
                    try
                    {
                        connection.Open();
                        SQLiteCommand command = connection.CreateCommand();
                        // COMING receives the rows that button21_Click writes for returns and the
                        // incoming half of exchanges, so this removes both kinds.
                        command.CommandText = "DELETE FROM COMING;";
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                    catch (SQLiteException)
                    {
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                }
            }
        }

        private void button18_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Удалить расходы?", "Внимание", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                using (SQLiteConnection connection = new SQLiteConnection(connectionString))
                {
                    try
                    {
                        connection.Open();
                        SQLiteCommand command = connection.CreateCommand();
                        // EXPENSE receives the rows that button21_Click writes for sales and the
                        // outgoing half of exchanges, so this clears both kinds.
                        command.CommandText = "DELETE FROM EXPENSE;";
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                    catch (SQLiteException)
                    {
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                }
            }
        }

        private void Magsale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both fields must be non-empty. The single & evaluates both comparisons, and nothing
            // is computed while either field is blank.
            if (Magcost.Text != "" & Magsale.Text != "")
            {
                double cost = Convert.ToDouble(Magcost.Text);
                double sale = Convert.ToDouble(Magsale.Text);
                Magallcost.Text = Convert.ToString(Math.Ceiling(cost - (cost * sale / 100.0)));
            }
        }

        /// <summary>
        /// Uses the same rounding-up discount formula for the second set of fields, which only the
        /// exchange type shows. button21_Click writes those fields as the EXPENSE half of an
        /// exchange.
        /// </summary>
        private void Magsale1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Magcost1.Text != "" & Magsale1.Text != "")
            {
                double cost = Convert.ToDouble(Magcost1.Text);
                double sale = Convert.ToDouble(Magsale1.Text);
                Magallcost1.Text = Convert.ToString(Math.Ceiling(cost - (cost * sale / 100.0)));
            }
        }

        // Операции магазинов
        private void D18_Click(object sender, EventArgs e)
        {
            // Opens the page with both field sets empty. The discount fields are set to "0" rather
            // than cleared so that the price calculation has a value as soon as a cost is entered.
            this.Text = "Управление магазином - Операции магазинов";
            BoxObjectsMag.Items.Clear();
            Magchek.Clear();
            Magart.Clear();
            Magkod.Clear();
            Magname.Clear();
            Magsize.Clear();
            Magcost.Clear();
            Magsale.Text = "0";
            Magallcost.Clear();
            Magchek1.Clear();
            Magart1.Clear();
            Magkod1.Clear();
            Magname1.Clear();
            Magsize1.Clear();
            Magcost1.Clear();
            Magsale1.Text = "0";
            Magallcost1.Clear();
            Magdate.Value = DateTime.Now;
            dateObjects.Value = DateTime.Now;
            // The list is rebuilt in step with BoxObjectsMag.Items, so the same index in both
            // refers to one OBJECTS row. button21_Click relies on this when it reads
            // ObjectsIDList[BoxObjectsMag.SelectedIndex].
            ObjectsIDList = new List<int>();
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                try
                {
                    connection.Open();
                    SQLiteCommand command = connection.CreateCommand();
                    command.CommandText = "SELECT ID,NAME FROM OBJECTS ORDER by ID;";
                    System.Data.IDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        BoxObjectsMag.Items.Add(Convert.ToString(reader["NAME"]));
                        ObjectsIDList.Add(Convert.ToInt32(reader["ID"]));
                    }
                    reader.Close();
                    connection.Close();
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
            // Requires at least one OBJECTS row to have loaded. With an empty list, index 0 is out
            // of range and the assignment throws.
            BoxObjectsMag.SelectedIndex = 0;
            tabControle.SelectedTab = PageShop;

            // Only the operation types allowed by operPay, operReturn and operChange are offered,
            // always in the order Sale, Return, Exchange. Selecting the first one raises
            // TypeMag_SelectedIndexChanged, which sets which fields are visible. With no types
            // allowed nothing is selected, and button20_Click then stages nothing because the text
            // matches no case.
            TypeMag.Items.Clear();
            if (operPay) TypeMag.Items.Add("Продажа");
            if (operReturn) TypeMag.Items.Add("Возврат");
            if (operChange) TypeMag.Items.Add("Обмен");
            if (TypeMag.Items.Count > 0) TypeMag.SelectedIndex = 0;
        }

        private void TypeMag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exchange shows the second item's fields together with the date picker. The second
            // set is the one staged at subitems 10–17.
            if (TypeMag.Text == "Обмен")
            {
                label80.Visible = true;
                label62.Visible = true;
                label79.Visible = true;
                label78.Visible = true;
                label77.Visible = true;
                label76.Visible = true;
                label75.Visible = true;
                label74.Visible = true;
                label69.Visible = true;
                Magchek1.Visible = true;
                Magart1.Visible = true;
                Magkod1.Visible = true;
                Magname1.Visible = true;
                Magsize1.Visible = true;
                Magcost1.Visible = true;
                Magsale1.Visible = true;
                Magallcost1.Visible = true;
                Magdate.Visible = true;
            }
            else
            {
                // Every other type hides the second set. The date picker and its label stay
                // visible only for Return, because a sale stores no separate date.
                label62.Visible = false;
                label79.Visible = false;
                label78.Visible = false;
                label77.Visible = false;
                label76.Visible = false;
                label75.Visible = false;
                label74.Visible = false;
                label69.Visible = false;
                Magchek1.Visible = false;
                Magart1.Visible = false;
                Magkod1.Visible = false;
                Magname1.Visible = false;
                Magsize1.Visible = false;
                Magcost1.Visible = false;
                Magsale1.Visible = false;
                Magallcost1.Visible = false;
                if (TypeMag.Text == "Продажа") { Magdate.Visible = false; label80.Visible = false; } else { Magdate.Visible = true; label80.Visible = true; }
            }
        }

        /// <summary>
        /// Clears the entry fields for the next item but keeps the staged list, the outlet and the
        /// operation date. button20_Click calls it after each successful add, so the type also
        /// falls back to the first allowed one.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            Magchek.Clear();
            Magart.Clear();
            Magkod.Clear();
            Magname.Clear();
            Magsize.Clear();
            Magcost.Clear();
            Magsale.Text = "0";
            Magallcost.Clear();
            Magchek1.Clear();
            Magart1.Clear();
            Magkod1.Clear();
            Magname1.Clear();
            Magsize1.Clear();
            Magcost1.Clear();
            Magsale1.Text = "0";
            Magallcost1.Clear();
            Magdate.Value = DateTime.Now;
            if (TypeMag.Items.Count > 0) TypeMag.SelectedIndex = 0;
        }

        /// <summary>
        /// Stages the current entry as one listViewMag row. The Text holds the type name, and
        /// subitems 1–8 hold receipt, article, name, code, size, cost, discount and price. Subitem
        /// 9 holds Magdate formatted by DateTimeSQLite, for Return and Exchange only, and subitems
        /// 10–17 hold the second item for Exchange only. button21_Click reads the subitems by
        /// exactly these positions, so the order of the Add calls must not change.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            int index;
            if (TypeMag.Text == "Продажа")
            {
                // This check only tests that the fields are non-empty. Values are not parsed until
                // saving, so text such as a non-numeric receipt is accepted here and fails at
                // button21_Click.
                if (Magcost.Text != "" & Magkod.Text != "" & Magname.Text != "" & Magsale.Text != "" & Magsize.Text != "" & Magallcost.Text != "" & Magchek.Text != "" & Magart.Text != "")
                {
                    index = listViewMag.Items.Add("").Index;
                    // After the clear, the Text assignment holds the type, and each following Add
                    // takes the next position starting at 1.
                    listViewMag.Items[index].SubItems.Clear();
                    listViewMag.Items[index].Text = TypeMag.Text;
                    listViewMag.Items[index].SubItems.Add(Magchek.Text);
                    listViewMag.Items[index].SubItems.Add(Magart.Text);
                    listViewMag.Items[index].SubItems.Add(Magname.Text);
                    listViewMag.Items[index].SubItems.Add(Magkod.Text);
                    listViewMag.Items[index].SubItems.Add(Magsize.Text);
                    listViewMag.Items[index].SubItems.Add(Magcost.Text);
                    listViewMag.Items[index].SubItems.Add(Magsale.Text);
                    listViewMag.Items[index].SubItems.Add(Magallcost.Text);
                    button19_Click(sender, e);
                }
                else MessageBox.Show("Заполните все поля");
            }
            if (TypeMag.Text == "Возврат")
            {
                // Return uses the same field check as Sale. The date picker is not checked because
                // it always holds a value.
                if (Magcost.Text != "" & Magkod.Text != "" & Magname.Text != "" & Magsale.Text != "" & Magsize.Text != "" & Magallcost.Text != "" & Magchek.Text != "" & Magart.Text != "")
                {
                    index = listViewMag.Items.Add("").Index;
                    listViewMag.Items[index].SubItems.Clear();
                    listViewMag.Items[index].Text = TypeMag.Text;
                    listViewMag.Items[index].SubItems.Add(Magchek.Text);
                    listViewMag.Items[index].SubItems.Add(Magart.Text);
                    listViewMag.Items[index].SubItems.Add(Magname.Text);
                    listViewMag.Items[index].SubItems.Add(Magkod.Text);
                    listViewMag.Items[index].SubItems.Add(Magsize.Text);
                    listViewMag.Items[index].SubItems.Add(Magcost.Text);
                    listViewMag.Items[index].SubItems.Add(Magsale.Text);
                    listViewMag.Items[index].SubItems.Add(Magallcost.Text);
                    listViewMag.Items[index].SubItems.Add(DateTimeSQLite(Magdate.Value));
                    button19_Click(sender, e);
                }
                else MessageBox.Show("Заполните все поля");
            }
            if (TypeMag.Text == "Обмен")
            {
                // Exchange requires all sixteen fields of both items to be filled before a row is
                // staged.
                if (Magcost.Text != "" & Magkod.Text != "" & Magname.Text != "" & Magsale.Text != "" & Magsize.Text != "" & Magallcost.Text != "" & Magchek.Text != "" & Magart.Text != ""
                    & Magcost1.Text != "" & Magkod1.Text != "" & Magname1.Text != "" & Magsale1.Text != "" & Magsize1.Text != "" & Magallcost1.Text != "" & Magchek1.Text != "" & Magart1.Text != "")
                {
                    index = listViewMag.Items.Add("").Index;
                    listViewMag.Items[index].SubItems.Clear();
                    listViewMag.Items[index].Text = TypeMag.Text;
                    listViewMag.Items[index].SubItems.Add(Magchek.Text);
                    listViewMag.Items[index].SubItems.Add(Magart.Text);
                    listViewMag.Items[index].SubItems.Add(Magname.Text);
                    listViewMag.Items[index].SubItems.Add(Magkod.Text);
                    listViewMag.Items[index].SubItems.Add(Magsize.Text);
                    listViewMag.Items[index].SubItems.Add(Magcost.Text);
                    listViewMag.Items[index].SubItems.Add(Magsale.Text);
                    listViewMag.Items[index].SubItems.Add(Magallcost.Text);
                    listViewMag.Items[index].SubItems.Add(DateTimeSQLite(Magdate.Value));
                    listViewMag.Items[index].SubItems.Add(Magchek1.Text);
                    listViewMag.Items[index].SubItems.Add(Magart1.Text);
                    listViewMag.Items[index].SubItems.Add(Magname1.Text);
                    listViewMag.Items[index].SubItems.Add(Magkod1.Text);
                    listViewMag.Items[index].SubItems.Add(Magsize1.Text);
                    listViewMag.Items[index].SubItems.Add(Magcost1.Text);
                    listViewMag.Items[index].SubItems.Add(Magsale1.Text);
                    listViewMag.Items[index].SubItems.Add(Magallcost1.Text);
                    button19_Click(sender, e);
                }
                else MessageBox.Show("Заполните все поля");
            }
            // Width −2 asks the ListView to size each column automatically after each new row.
            if (listViewMag.Items.Count > 0)
            {
                for (int Sp = 0; Sp < listViewMag.Columns.Count; Sp++)
                {
                    listViewMag.Columns[Sp].Width = -2;
                }
            }
        }

        private void listViewMag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete is enabled only while a row is selected.
            if (listViewMag.SelectedItems.Count > 0) DeleteMag.Enabled = true; else DeleteMag.Enabled = false;
        }

        private void DeleteMag_Click(object sender, EventArgs e)
        {
            if (listViewMag.SelectedItems.Count > 0)
            {
                DialogResult dialogResult = MessageBox.Show("Удалить?", "Внимание", MessageBoxButtons.YesNo);
                // Only the first selected row is removed, even when several are selected.
                if (dialogResult == DialogResult.Yes) listViewMag.Items[listViewMag.SelectedIndices[0]].Remove();
            }
        }

        /// <summary>
        /// Saves every staged row for the chosen outlet, with the operation date from dateObjects.
        /// Counter tracks how many rows have been written and is used both for the final message
        /// and for the cleanup in the catch block. Each row opens its own connection and commits
        /// before the next row is read, so a later row sees the COUNTER values of the earlier ones.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            int Counter = 0;
            DialogResult dialogResult = MessageBox.Show("Сохранить для объекта " + BoxObjectsMag.Text + " за " + dateObjects.Text + " ?", "Внимание", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                try
                {
                    for (int i = 0; i < listViewMag.Items.Count; i++)
                    {
                        // A row's type name picks the target tables and the TYPE code: 1 for a
                        // sale into EXPENSE, 2 for a return into COMING, and 3 for an exchange
                        // into both.
                        switch (listViewMag.Items[i].Text)
                        {
                            case "Продажа":
                                {
                                    SQLiteConnection connection = new SQLiteConnection(connectionString);
                                    connection.Open();
                                    SQLiteCommand command = connection.CreateCommand();
                                    // The next COUNTER is the highest one stored for this
                                    // KodObjects.Value plus one, or 1 when the table has none,
                                    // because IFNULL turns the empty MAX into 0. If MAX is 41 and
                                    // KodObjects.Value is 3, then COUNTER is 42 and ID is
                                    // "42|3|3".
                                    command.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM EXPENSE WHERE ID_COUNTER=@ID_COUNTER;";
                                    command.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                    int COUNTER = Convert.ToInt32(command.ExecuteScalar()) + 1;
                                    command = connection.CreateCommand();
                                    command.CommandText = "insert into EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,1,@CASHMEMO,@DATE,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,0,1,@ID_USERS,0,0,'');";
                                    command.Parameters.AddWithValue("ID", Convert.ToString(COUNTER) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                                    command.Parameters.AddWithValue("COUNTER", COUNTER);
                                    command.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                    command.Parameters.AddWithValue("ID_OBJECTS", Convert.ToString(ObjectsIDList[BoxObjectsMag.SelectedIndex]));
                                    // Receipt, article and code are converted with
                                    // Convert.ToInt32. Text that does not parse throws into the
                                    // catch block, after any earlier rows have already been saved.
                                    command.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(listViewMag.Items[i].SubItems[1].Text));
                                    command.Parameters.AddWithValue("DATE", DateTimeSQLite(dateObjects.Value));
                                    command.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(listViewMag.Items[i].SubItems[2].Text));
                                    command.Parameters.AddWithValue("NAME", listViewMag.Items[i].SubItems[3].Text);
                                    command.Parameters.AddWithValue("CODE", Convert.ToInt32(listViewMag.Items[i].SubItems[4].Text));
                                    command.Parameters.AddWithValue("SIZE", Convert.ToDouble(listViewMag.Items[i].SubItems[5].Text));
                                    command.Parameters.AddWithValue("COST", Convert.ToDouble(listViewMag.Items[i].SubItems[6].Text));
                                    command.Parameters.AddWithValue("SALE", Convert.ToDouble(listViewMag.Items[i].SubItems[7].Text));
                                    command.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(listViewMag.Items[i].SubItems[8].Text));
                                    command.Parameters.AddWithValue("ID_USERS", ActivUser);
                                    command.ExecuteNonQuery();
                                    connection.Close();
                                    Counter = Counter + 1;
                                    break;
                                }
                            case "Возврат":
                                {
                                    SQLiteConnection connection = new SQLiteConnection(connectionString);
                                    connection.Open();
                                    SQLiteCommand command = connection.CreateCommand();
                                    // Returns take their number from the COMING sequence, which is
                                    // separate from the EXPENSE sequence used by sales.
                                    command.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM COMING WHERE ID_COUNTER=@ID_COUNTER;";
                                    command.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                    int COUNTER = Convert.ToInt32(command.ExecuteScalar()) + 1;
                                    command = connection.CreateCommand();
                                    command.CommandText = "insert into COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,2,@CASHMEMO,@DATE,@DATE_DP,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,0,1,@ID_USERS,'');";
                                    command.Parameters.AddWithValue("ID", Convert.ToString(COUNTER) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                                    command.Parameters.AddWithValue("COUNTER", COUNTER);
                                    command.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                    command.Parameters.AddWithValue("ID_OBJECTS", ObjectsIDList[BoxObjectsMag.SelectedIndex]);
                                    command.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(listViewMag.Items[i].SubItems[1].Text));
                                    command.Parameters.AddWithValue("DATE", DateTimeSQLite(dateObjects.Value));
                                    command.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(listViewMag.Items[i].SubItems[2].Text));
                                    command.Parameters.AddWithValue("NAME", listViewMag.Items[i].SubItems[3].Text);
                                    command.Parameters.AddWithValue("CODE", Convert.ToInt32(listViewMag.Items[i].SubItems[4].Text));
                                    command.Parameters.AddWithValue("SIZE", Convert.ToDouble(listViewMag.Items[i].SubItems[5].Text));
                                    command.Parameters.AddWithValue("COST", Convert.ToDouble(listViewMag.Items[i].SubItems[6].Text));
                                    command.Parameters.AddWithValue("SALE", Convert.ToDouble(listViewMag.Items[i].SubItems[7].Text));
                                    command.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(listViewMag.Items[i].SubItems[8].Text));
                                    // The return's own date comes from subitem 9, which
                                    // button20_Click filled with DateTimeSQLite text. That text is
                                    // parsed back with Convert.ToDateTime and reformatted for
                                    // DATE_DP.
                                    command.Parameters.AddWithValue("DATE_DP", DateTimeSQLite(Convert.ToDateTime(listViewMag.Items[i].SubItems[9].Text)));
                                    command.Parameters.AddWithValue("ID_USERS", ActivUser);
                                    command.ExecuteNonQuery();
                                    connection.Close();
                                    Counter = Counter + 1;
                                    break;
                                }
                            case "Обмен":
                                {
                                    SQLiteConnection connection = new SQLiteConnection(connectionString);
                                    connection.Open();
                                    SQLiteCommand command = connection.CreateCommand();
                                    // An exchange needs both sequences: COUNTER numbers the COMING
                                    // half and COUNTERX numbers the EXPENSE half.
                                    command.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM COMING WHERE ID_COUNTER=@ID_COUNTER;";
                                    command.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                    int COUNTER = Convert.ToInt32(command.ExecuteScalar()) + 1;
                                    command = connection.CreateCommand();
                                    command.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM EXPENSE WHERE ID_COUNTER=@ID_COUNTER;";
                                    command.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                    int COUNTERX = Convert.ToInt32(command.ExecuteScalar()) + 1;
                                    command = connection.CreateCommand();
                                    // Both inserts run in one batch between BEGIN TRANSACTION and
                                    // COMMIT. Each half stores the other half's ID in ID_TABLE
                                    // (the EXPENSE row gets @ID and the COMING row gets @ID1),
                                    // which links the item given out with the item taken back.
                                    command.CommandText = "BEGIN TRANSACTION; " +
                                        " insert into EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) " +
                                        " values(@ID1,@COUNTER1,@ID_COUNTER,@ID_OBJECTS,3,@CASHMEMO1,@DATE,@ARTICUL1,@NAME1,@CODE1,@SIZE1,@COST1,@SALE1,@COSTSALE1,@ID,1,@ID_USERS,0,0,''); " +
                                        " insert into COMING (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) " +
                                        " values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,3,@CASHMEMO,@DATE,@DATE_DP,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID1,1,@ID_USERS,''); COMMIT;";
                                    command.Parameters.AddWithValue("ID1", Convert.ToString(COUNTERX) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                                    command.Parameters.AddWithValue("COUNTER1", COUNTERX);
                                    // The outgoing item comes from subitems 10–17. The returned
                                    // item, written to COMING, comes from subitems 1–9.
                                    command.Parameters.AddWithValue("CASHMEMO1", Convert.ToInt32(listViewMag.Items[i].SubItems[10].Text));
                                    command.Parameters.AddWithValue("ARTICUL1", Convert.ToInt32(listViewMag.Items[i].SubItems[11].Text));
                                    command.Parameters.AddWithValue("NAME1", listViewMag.Items[i].SubItems[12].Text);
                                    command.Parameters.AddWithValue("CODE1", Convert.ToInt32(listViewMag.Items[i].SubItems[13].Text));
                                    command.Parameters.AddWithValue("SIZE1", Convert.ToDouble(listViewMag.Items[i].SubItems[14].Text));
                                    command.Parameters.AddWithValue("COST1", Convert.ToDouble(listViewMag.Items[i].SubItems[15].Text));
                                    command.Parameters.AddWithValue("SALE1", Convert.ToDouble(listViewMag.Items[i].SubItems[16].Text));
                                    command.Parameters.AddWithValue("COSTSALE1", Convert.ToDouble(listViewMag.Items[i].SubItems[17].Text));
                                    command.Parameters.AddWithValue("ID", Convert.ToString(COUNTER) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                                    command.Parameters.AddWithValue("COUNTER", COUNTER);
                                    command.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                                    command.Parameters.AddWithValue("ID_OBJECTS", ObjectsIDList[BoxObjectsMag.SelectedIndex]);
                                    command.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(listViewMag.Items[i].SubItems[1].Text));
                                    command.Parameters.AddWithValue("DATE", DateTimeSQLite(dateObjects.Value));
                                    command.Parameters.AddWithValue("DATE_DP", DateTimeSQLite(Convert.ToDateTime(listViewMag.Items[i].SubItems[9].Text)));
                                    command.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(listViewMag.Items[i].SubItems[2].Text));
                                    command.Parameters.AddWithValue("NAME", listViewMag.Items[i].SubItems[3].Text);
                                    command.Parameters.AddWithValue("CODE", Convert.ToInt32(listViewMag.Items[i].SubItems[4].Text));
                                    command.Parameters.AddWithValue("SIZE", Convert.ToDouble(listViewMag.Items[i].SubItems[5].Text));
                                    command.Parameters.AddWithValue("COST", Convert.ToDouble(listViewMag.Items[i].SubItems[6].Text));
                                    command.Parameters.AddWithValue("SALE", Convert.ToDouble(listViewMag.Items[i].SubItems[7].Text));
                                    command.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(listViewMag.Items[i].SubItems[8].Text));
                                    command.Parameters.AddWithValue("ID_USERS", ActivUser);
                                    command.ExecuteNonQuery();
                                    connection.Close();
                                    Counter = Counter + 1;
                                    break;
                                }
                        }
                    }
                    // The staged list is cleared only when every row has been written.
                    MessageBox.Show("Добавлено " + Convert.ToString(Counter) + " записей");
                    listViewMag.Items.Clear();
                }
                catch (Exception ex)
                {
                    // записанные строки убираем из списка, чтобы повторное сохранение их не задвоило
                    for (int i = 0; i < Counter; i++) listViewMag.Items.RemoveAt(0);
                    // The same two boxes appear whatever the type of the failing row; the second
                    // one shows the exception text.
                    MessageBox.Show("Ошибка записи обмена");
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Fills the return fields from an earlier sale when focus leaves the receipt number box.
        /// The query matches the receipt number, the outlet KodObjects.Value and the day range that
        /// DateTimeSQLiteStart and DateTimeSQLiteFinish build from returndate.
        /// </summary>
        private void returncheck_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                try
                {
                    connection.Open();
                    SQLiteCommand command = connection.CreateCommand();
                    // There is no TYPE filter, so any EXPENSE row with this receipt can match,
                    // including the outgoing half of an exchange. COALESCE turns a NULL CLIENT
                    // into an empty string, which the label test further down depends on.
                    command.CommandText = "select ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,COALESCE(CLIENT,'') as CLIENT from EXPENSE Where DATE >= @DATES AND DATE <= @DATEPO AND CASHMEMO=@CASHMEMO AND ID_OBJECTS=@ID_OBJECTS;";
                    command.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(returndate.Value));
                    command.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(returndate.Value));
                    command.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                    command.Parameters.AddWithValue("CASHMEMO", returncheck.Text); // пустой или нечисловой номер не найдёт продажи
                    System.Data.IDataReader reader = command.ExecuteReader();
                    // Only the first matching row is used, even when the receipt covers several
                    // items.
                    if (reader.Read())
                    {
                        returnart.Text = Convert.ToString(reader["ARTICUL"]);
                        returnname.Text = Convert.ToString(reader["NAME"]);
                        returnkod.Text = Convert.ToString(reader["CODE"]);
                        returnsize.Text = Convert.ToString(reader["SIZE"]);
                        returncost.Text = Convert.ToString(reader["COST"]);
                        returnsale.Text = Convert.ToString(reader["SALE"]);
                        returnallcost.Text = Convert.ToString(reader["COSTSALE"]);
                        returncard.Text = Convert.ToString(reader["CLIENT"]);
                    }
                    else
                    {
                        // When no sale is found, the fields are cleared and the discount is reset
                        // to "0", the same state D18_Click uses.
                        returnart.Clear();
                        returnname.Clear();
                        returnkod.Clear();
                        returnsize.Clear();
                        returncost.Clear();
                        returnsale.Text = "0";
                        returnallcost.Clear();
                        returncard.Clear();
                    }
                    reader.Close();
                    connection.Close();
                    // A non-empty CLIENT relabels the discount field so that the stored SALE value
                    // reads as points rather than a percent.
                    if (returncard.Text == "") lbreturnsale.Text = "Скидка (%):"; else lbreturnsale.Text = "Скидка баллов";
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
        }
    }
}
