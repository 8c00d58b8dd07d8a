/*
 * Runs the sale side of the main store form: it edits and deletes objects, switches tabs, looks up
 * product names by articul, prices discounted items, builds a basket in listViewPays and writes it
 * to SQLite on payment. An item moves from the entry fields through payssale_Validating into
 * add_pays, which appends a row of eleven columns: check number, card, articul, name, code, size,
 * cost, discount, final cost, bonus points and the extra-discount flag. CalcBonus, sum_pays,
 * left_bonus and GetBonus read those columns by index, and button_pays_Click reads them again to
 * write EXPENSE and CLIENTS_OPER rows and print one receipt per row. The methods share the fields
 * check, bonus, max_sale, min_sale and ispays, plus the check counter kept in settings.ini.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using aejw;

namespace ShoeStore
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens ObjectsForm in edit mode, filled from the first selected row. Column 0 is the ID
        /// and is also parsed with Convert.ToInt32 for BoxCode, so a non-numeric ID throws here.
        /// Subitems 1 and 2 are the name and address. Nothing happens when no row is selected.
        /// </summary>
        private void EditObjects_Click(object sender, EventArgs e)
        {
            if (listViewObjects.SelectedItems.Count > 0)
            {
                ObjectsForm f = new ObjectsForm();
                f.Text = "Изменение объекта";
                f.edit = true;
                f.ObjectsID = listViewObjects.Items[listViewObjects.SelectedIndices[0]].Text;
                f.BoxCode.Value = Convert.ToInt32(listViewObjects.Items[listViewObjects.SelectedIndices[0]].Text);
                f.BoxName.Text = listViewObjects.Items[listViewObjects.SelectedIndices[0]].SubItems[1].Text;
                f.BoxAddress.Text = listViewObjects.Items[listViewObjects.SelectedIndices[0]].SubItems[2].Text;
                f.ShowDialog(this);
            }
        }

        private void DeleteObjects_Click(object sender, EventArgs e)
        {

            if (listViewObjects.SelectedItems.Count > 0)
            {
                // The index is saved before the row is removed so a neighbouring row can be
                // selected afterwards.
                int selected = listViewObjects.SelectedIndices[0];
                DialogResult result = MessageBox.Show("Удалить объект " + listViewObjects.Items[listViewObjects.SelectedIndices[0]].SubItems[1].Text + "?", "Внимание", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    SQLiteConnection conn = new SQLiteConnection(connectionString);
                    try
                    {
                        conn.Open();
                        SQLiteCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "DELETE FROM OBJECTS WHERE ID = @ID;";
                        // The ID is passed as the row's text through a parameter.
                        cmd.Parameters.AddWithValue("ID", listViewObjects.Items[listViewObjects.SelectedIndices[0]].Text);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        // The list item is removed only after ExecuteNonQuery returns. On a
                        // SQLiteException the row stays in the list and a message is shown.
                        listViewObjects.Items[listViewObjects.SelectedIndices[0]].Remove();
                    }
                    catch (SQLiteException)
                    {
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                    // This reselection runs whether or not the delete succeeded. Example: if index
                    // 0 was deleted from 3 rows, 2 remain and Items[Math.Min(1, 1)] (index 1) is
                    // selected. If index 2 was deleted from 4 rows, index 1 is selected.
                    if (listViewObjects.Items.Count > 0)
                    {
                        listViewObjects.Focus();

                        if (selected == 0)
                            listViewObjects.Items[Math.Min(selected + 1, listViewObjects.Items.Count - 1)].Selected = true;
                        else
                            listViewObjects.Items[selected - 1].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the window title and the tab to local settings.
        /// </summary>
        private void локальныеНастройкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Text = "Управление магазином - Локальные настройки";
            tabControle.SelectedTab = PageSettings;
        }

        /// <summary>
        /// Switches the window title and the tab to the cash desk.
        /// </summary>
        private void gToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Text = "Управление магазином - Касса";
            tabControle.SelectedTab = PageKassa;
        }

        /// <summary>
        /// Opens the sale tab and shows the next check number. It reads the last used number from
        /// Settings/check in settings.ini, defaulting to "0". Example: an ini value of 41 shows 42.
        /// The card bonus balance used by left_bonus is reset to 0 here.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Text = "Управление магазином - Продажи";

            cIni ini = new cIni(AppDomain.CurrentDomain.BaseDirectory + @"settings.ini");
            check = Convert.ToInt32(ini.ReadValue("Settings", "check", "0"));
            payscheck.Text = Convert.ToString(check + 1);
            bonus = 0;
            tabControle.SelectedTab = PageSale;
        }

        /// <summary>
        /// Opens the return tab with today's date.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            Text = "Управление магазином - Возврат";
            returndate.Value = DateTime.Now;
            tabControle.SelectedTab = PageReturn;
        }

        /// <summary>
        /// Opens the exchange tab. It derives the next check number from settings.ini the same way
        /// as the sale tab.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            Text = "Управление магазином - Обмен";
            cIni ini = new cIni(AppDomain.CurrentDomain.BaseDirectory + @"settings.ini");
            check = Convert.ToInt32(ini.ReadValue("Settings", "check", "0"));
            exchangecheck1.Text = Convert.ToString(check + 1);
            exchangedate.Value = DateTime.Now;
            tabControle.SelectedTab = PageChange;
        }

        /// <summary>
        /// Lets through digits, backspace (8), '.' (46) and ',' (44). A separator is blocked when
        /// textBox1.Text already contains that character, not when the typed box does.
        /// </summary>
        private void payscheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((!char.IsDigit(e.KeyChar)) && ((e.KeyChar != (char)46) || (textBox1.Text.IndexOf(".") != -1)) && ((e.KeyChar != (char)44) || (textBox1.Text.IndexOf(",") != -1))) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// One Validating handler serves ten articul boxes. Each box's Tag must hold a number from
        /// 1 to 10, which picks the articul box to read and the name box to fill. A non-numeric
        /// Tag, or one outside the UInt16 range, throws.
        /// </summary>
        private void sart_Validating(object sender, CancelEventArgs e)
        {
            int indx = Convert.ToUInt16(((TextBox)sender).Tag.ToString());
            string Narticul = "";
            if (indx == 1) Narticul = paysart.Text;
            if (indx == 2) Narticul = returnart.Text;
            if (indx == 3) Narticul = exchangeart.Text;
            if (indx == 4) Narticul = exchangeart1.Text;
            if (indx == 5) Narticul = Addart.Text;
            if (indx == 6) Narticul = TailArt.Text;
            if (indx == 7) Narticul = TailArt2.Text;
            if (indx == 8) Narticul = Magart.Text;
            if (indx == 9) Narticul = Magart1.Text;
            if (indx == 10) Narticul = AddartIn.Text;

            // An empty articul skips the lookup, so the name box keeps its old text.
            if (Narticul != "")
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT NAME FROM PRODUKT WHERE ID=@ID;";
                cmd.Parameters.AddWithValue("ID", Narticul);
                IDataReader reader = cmd.ExecuteReader();
                // A matching PRODUKT row fills the name. A missing row shows a message and clears
                // both the articul and the name for that slot.
                if (reader.Read())
                {
                    if (indx == 1) paysname.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 2) returnname.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 3) exchangename.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 4) exchangename1.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 5) AddName.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 6) TailName.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 7) TailName2.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 8) Magname.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 9) Magname1.Text = Convert.ToString(reader["NAME"]);
                    if (indx == 10) AddNameIn.Text = Convert.ToString(reader["NAME"]);
                }
                else
                {
                    MessageBox.Show("Такого артикула не существует");
                    if (indx == 1)
                    {
                        paysname.Clear();
                        paysart.Clear();
                    }
                    if (indx == 2)
                    {
                        returnname.Clear();
                        returnart.Clear();
                    }
                    if (indx == 3)
                    {
                        exchangename.Clear();
                        exchangeart.Clear();
                    }
                    if (indx == 4)
                    {
                        exchangename1.Clear();
                        exchangeart1.Clear();
                    }
                    if (indx == 5)
                    {
                        AddName.Clear();
                        Addart.Clear();
                    }
                    if (indx == 6)
                    {
                        TailName.Clear();
                        TailArt.Clear();
                    }
                    if (indx == 7)
                    {
                        TailName2.Clear();
                        TailArt2.Clear();
                    }
                    if (indx == 8)
                    {
                        Magname.Clear();
                        Magart.Clear();
                    }
                    if (indx == 9)
                    {
                        Magname1.Clear();
                        Magart1.Clear();
                    }
                    if (indx == 10)
                    {
                        AddNameIn.Clear();
                        AddartIn.Clear();
                    }
                }
                reader.Close();
                conn.Close();
            }
            // On the sale tab (Tag 1), GetPrice runs even when the articul was empty or was just
            // cleared.
            if (indx == 1) { GetPrice(); }
        }

        /// <summary>
        /// Recomputes the final price only when cost and discount are filled and cbpayssale is
        /// unchecked. A max_sale or min_sale of 0 turns that limit off. Answering Yes keeps the
        /// typed value, and No sets it to the limit. The limits are checked before the mode is
        /// chosen, so in bonus mode they are compared with a point count.
        /// </summary>
        private void payssale_Validating(object sender, CancelEventArgs e)
        {
            if (payscost.Text != "" & payssale.Text != "" & !cbpayssale.Checked)
            {

                if (max_sale > 0)
                    if (Convert.ToDouble(payssale.Text) > max_sale)
                    {
                        DialogResult result = MessageBox.Show("Максимально допустимая скидка " + max_sale + " % Продолжить?", "Внимание", MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                        {
                            payssale.Text = max_sale.ToString();
                        }
                    }

                if (min_sale > 0)
                    if (Convert.ToDouble(payssale.Text) < min_sale)
                    {
                        DialogResult result = MessageBox.Show("Минимально допустимая скидка " + min_sale + " % Продолжить?", "Внимание", MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                        {
                            payssale.Text = min_sale.ToString();
                        }
                    }
                
                

                // Bonus mode is on when a card is entered and the label reads "Скидка баллов". In
                // this mode the discount is an absolute number of points, capped by left_bonus.
                // Example: bonus 500 with 200 points already used in the basket leaves 300. A
                // request of 350 becomes 300, and a cost of 2000 gives 1700.
                if (payscadr.Text != "" & lbpayssale.Text == "Скидка баллов")
                {
                    
                    double left = left_bonus();
                    if (left - Convert.ToDouble(payssale.Text) < 0)
                    {
                       MessageBox.Show("Не достаточно бонусов.Остаток бонусов " + left);
                       payssale.Text =  left.ToString();
                    }
                    paysallcost.Text = Convert.ToString(Convert.ToDouble(payscost.Text) - Convert.ToDouble(payssale.Text));
                }
                else
                {
                    // In percent mode the price is rounded up. Example: cost 2999 at 15% gives
                    // 2999 − 449.85 = 2549.15, so 2550.
                    double cost = Convert.ToDouble(payscost.Text);
                    double sale = Convert.ToDouble(payssale.Text);
                    paysallcost.Text = Convert.ToString(Math.Ceiling(cost - (cost * sale / 100)));
                }
            }
        }


        /// <summary>
        /// Complete entry fields are first added as a basket row. If add_pays refuses because cards
        /// differ, payment is aborted. FormPays then shows the basket total and the points to be
        /// accrued.
        /// </summary>
        private void button_pays_Click(object sender, EventArgs e)
        {
            if (payscost.Text != "" & payskod.Text != "" & paysname.Text != "" & payssale.Text != "" & payssize.Text != "" & paysallcost.Text != "" & payscheck.Text != "" & paysart.Text != "")
            {
                if (!add_pays()) return;
            }
            
            // ispays is cleared before the modal dialog and read after it, so only code that runs
            // while ShowDialog is open can turn it on and let the sale be written.
            ispays = false;
            FormPays f = new FormPays();
            f.lbsum.Text = sum_pays().ToString();
            f.lbbonus.Text = GetBonus().ToString();
            f.ShowDialog(this);
            if (ispays)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                conn.Open();
                for (int i = 0; i < listViewPays.Items.Count; i++)
                {
                    //добавляем продажу
                    SQLiteCommand cmd = conn.CreateCommand();
                    // COUNTER is the next sequence number per object: the EXPENSE maximum for this
                    // ID_COUNTER plus one, or 1 when none exist. Example: maximum 57 for object 3
                    // gives COUNTER 58 and ID "58|3|3".
                    cmd.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM EXPENSE WHERE ID_COUNTER=@ID_COUNTER;";
                    cmd.Parameters.AddWithValue("ID_COUNTER", KodObjects.Value);
                    int COUNTER = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
                    cmd = conn.CreateCommand();
                    // @ID_OBJECTS fills both ID_COUNTER and ID_OBJECTS. TYPE is fixed at 1, and
                    // COUNT at 1.
                    cmd.CommandText = "insert into EXPENSE (ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT,DOP_SALE) values(@ID,@COUNTER,@ID_OBJECTS,@ID_OBJECTS,1,@CASHMEMO,@DATE,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,0,1,@ID_USERS,0,0,@CLIENT,@DOP_SALE);";
                    cmd.Parameters.AddWithValue("ID", Convert.ToString(COUNTER) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                    cmd.Parameters.AddWithValue("COUNTER", COUNTER);
                    cmd.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                    // The columns are parsed back from their text. Check number, articul and code
                    // must be integers, and size, cost, discount and final cost must be numbers,
                    // or Convert throws partway through the basket.
                    cmd.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(listViewPays.Items[i].SubItems[0].Text));
                    cmd.Parameters.AddWithValue("DATE", DateTimeSQLite(DateTime.Now));
                    cmd.Parameters.AddWithValue("CLIENT", listViewPays.Items[i].SubItems[1].Text);
                    cmd.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(listViewPays.Items[i].SubItems[2].Text));
                    cmd.Parameters.AddWithValue("NAME", listViewPays.Items[i].SubItems[3].Text);
                    cmd.Parameters.AddWithValue("CODE", Convert.ToInt32(listViewPays.Items[i].SubItems[4].Text));
                    cmd.Parameters.AddWithValue("SIZE", Convert.ToDouble(listViewPays.Items[i].SubItems[5].Text));
                    cmd.Parameters.AddWithValue("COST", Convert.ToDouble(listViewPays.Items[i].SubItems[6].Text));
                    cmd.Parameters.AddWithValue("SALE", Convert.ToDouble(listViewPays.Items[i].SubItems[7].Text));
                    cmd.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(listViewPays.Items[i].SubItems[8].Text));
                    cmd.Parameters.AddWithValue("ID_USERS", ActivUser);

                    // Column 10 holds the text from bool.ToString() ("True" or "False") written by
                    // add_pays, which Convert.ToBoolean parses back.
                    cmd.Parameters.AddWithValue("DOP_SALE", Convert.ToBoolean(listViewPays.Items[i].SubItems[10].Text) ? 1 : 0);
                    cmd.ExecuteNonQuery();
                    


                    //работа с кл. картой

                    if (listViewPays.Items[i].SubItems[1].Text != "")
                    {

                        //ввод карты если её нет
                        if (!selectCard(listViewPays.Items[i].SubItems[1].Text))
                        {
                            // A card that selectCard does not find is first inserted into CLIENTS
                            // with an empty name.
                            cmd = conn.CreateCommand();
                            cmd.CommandText = "INSERT INTO CLIENTS (ID, Name) VALUES (@ID,'');";
                            cmd.Parameters.AddWithValue("ID", listViewPays.Items[i].SubItems[1].Text);
                            cmd.ExecuteNonQuery();
                        }
                        
                        cmd = conn.CreateCommand();
                        // The card operation counter runs per object, like the EXPENSE counter.
                        // Here the object code is compared as a string.
                        cmd.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM CLIENTS_OPER WHERE ID_COUNTER = @ID_COUNTER;";
                        cmd.Parameters.AddWithValue("ID_COUNTER", Convert.ToString(KodObjects.Value));
                        int COUNTER_CARD = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
                        //пополнение 

                        cmd = conn.CreateCommand();
                        // A TYPE 1 row accrues the points in column 9. OPER_ID stores the same
                        // "COUNTER|object|object" key as the EXPENSE row, which links the two.
                        cmd.CommandText = "INSERT INTO CLIENTS_OPER (ID,CLIENT,COUNTER,ID_COUNTER,ID_OBJECT,TYPE,OPER_ID,COUNT_BAL,ID_USERS,DATE)  values(@ID,@CLIENT,@COUNTER_CARD,@ID_OBJECTS,@ID_OBJECTS,1,@COUNTER,@COUNT_BAL,@ID_USERS,@DATE);";
                        cmd.Parameters.AddWithValue("ID", Convert.ToString(COUNTER_CARD) + "|" + Convert.ToString(KodObjects.Value) + "|" +Convert.ToString(KodObjects.Value));
                        cmd.Parameters.AddWithValue("CLIENT", listViewPays.Items[i].SubItems[1].Text);
                        cmd.Parameters.AddWithValue("COUNTER_CARD",Convert.ToString(COUNTER_CARD));
                        cmd.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                        cmd.Parameters.AddWithValue("COUNTER", Convert.ToString(COUNTER) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                        cmd.Parameters.AddWithValue("COUNT_BAL", Convert.ToDouble(listViewPays.Items[i].SubItems[9].Text));
                        cmd.Parameters.AddWithValue("ID_USERS", ActivUser);
                        cmd.Parameters.AddWithValue("DATE", DateTimeSQLite(DateTime.Now));
                        cmd.ExecuteNonQuery();

                        

                        //снятие

                        if (listViewPays.Items[i].SubItems[7].Text != "0" & listViewPays.Items[i].SubItems[7].Text != "")
                        {
                            // The counter is advanced so the withdrawal row gets its own ID.
                            // Column 1 is only filled in bonus mode, so column 7 here is a point
                            // count, stored as a negative TYPE 3 amount. Example: 200 points spent
                            // and 85 accrued give rows of +85 and −200.
                            COUNTER_CARD++;
                            cmd = conn.CreateCommand();
                            cmd.CommandText = "INSERT INTO CLIENTS_OPER (ID,CLIENT,COUNTER,ID_COUNTER,ID_OBJECT,TYPE,OPER_ID,COUNT_BAL,ID_USERS,DATE)  values(@ID,@CLIENT,@COUNTER_CARD,@ID_OBJECTS,@ID_OBJECTS,3,@COUNTER,@COUNT_BAL,@ID_USERS,@DATE);";
                            cmd.Parameters.AddWithValue("ID", Convert.ToString(COUNTER_CARD) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                            cmd.Parameters.AddWithValue("CLIENT", listViewPays.Items[i].SubItems[1].Text);
                            cmd.Parameters.AddWithValue("COUNTER_CARD", Convert.ToString(COUNTER_CARD));
                            cmd.Parameters.AddWithValue("ID_OBJECTS", KodObjects.Value);
                            cmd.Parameters.AddWithValue("COUNTER", Convert.ToString(COUNTER) + "|" + Convert.ToString(KodObjects.Value) + "|" + Convert.ToString(KodObjects.Value));
                            cmd.Parameters.AddWithValue("COUNT_BAL", -Convert.ToDouble(listViewPays.Items[i].SubItems[7].Text));
                            cmd.Parameters.AddWithValue("ID_USERS", ActivUser);
                            cmd.Parameters.AddWithValue("DATE", DateTimeSQLite(DateTime.Now));
                            cmd.ExecuteNonQuery();
                        }
                    }

                    //кассовый чек
                    print_check1(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), listViewPays.Items[i].SubItems[0].Text, listViewPays.Items[i].SubItems[2].Text, listViewPays.Items[i].SubItems[3].Text, listViewPays.Items[i].SubItems[4].Text, listViewPays.Items[i].SubItems[5].Text, listViewPays.Items[i].SubItems[6].Text, listViewPays.Items[i].SubItems[7].Text, listViewPays.Items[i].SubItems[8].Text, listViewPays.Items[i].SubItems[1].Text, listViewPays.Items[i].SubItems[9].Text);

                }
                // After all rows are written, the basket and entry fields are reset, including the
                // card and the discount label, so the next sale starts in percent mode.
                conn.Close();
                listViewPays.Items.Clear();
                payscost.Text = "";
                payskod.Text = "";
                paysname.Text = "";
                payssale.Text = "0";
                payssale.Enabled = true;
                payscost.Enabled = true;
                payssize.Text = "";
                paysallcost.Text = "";
                paysart.Text = "";
                payscadr.Text = "";
                lbpaysstate.Text = "";
                lbpayssale.Text = "Скидка (%):";
                lbBonusCount.Text = "0";
            }
        }

        double get_sale(double summa)
        {

            SQLiteConnection conn = new SQLiteConnection(connectionString);
            conn.Open();
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT s.SALE from sale s where s.BSUM<= @SUMMA and @SUMMA < s.ESUM LIMIT 1;";
            cmd.Parameters.AddWithValue("SUMMA", summa);
            double Nsale = Convert.ToDouble(cmd.ExecuteScalar());
            conn.Close();
            return Nsale;
        }


        /// <summary>
        /// The total covers every basket row's final cost (column 8) plus the pending entry in
        /// paysallcost that is not yet added. Example: rows of 1500 and 2550 with 990 pending give
        /// 5040.
        /// </summary>
        double sum_pays()
        {
            double sum = 0;
            for (int i = 0; i < listViewPays.Items.Count; i++)
            {
                sum += Convert.ToDouble(listViewPays.Items[i].SubItems[8].Text);
            }
            if (paysallcost.Text != "")
                sum += Convert.ToDouble(paysallcost.Text);
            return sum;
        }

        /// <summary>
        /// Returns the card balance in the field bonus minus the points already spent in basket
        /// rows that carry a card. Rows without a card are not counted.
        /// </summary>
        double left_bonus()
        {
            double sum = 0;
            for (int i = 0; i < listViewPays.Items.Count; i++)
                if (listViewPays.Items[i].SubItems[7].Text != "" & listViewPays.Items[i].SubItems[1].Text != "")
                    sum += Convert.ToDouble(listViewPays.Items[i].SubItems[7].Text);
            return bonus - sum;
        }

        private bool add_pays()
        {
            // The item is refused if any basket row carries a card other than payscadr. This
            // includes the case where payscadr is empty and an earlier row has a card. Rows
            // without a card never block.
            for (int i = 0; i < listViewPays.Items.Count; i++)
                if (listViewPays.Items[i].SubItems[1].Text != "" & listViewPays.Items[i].SubItems[1].Text != payscadr.Text)
                {
                    MessageBox.Show("Нельзя использовать разные карты в одной покупке");
                    return false;
                }
            // Column 0 is set through Text, and each following Add appends the next column in
            // order. The indexes read elsewhere depend on this exact order.
            int index = listViewPays.Items.Add("").Index;
            listViewPays.Items[index].SubItems.Clear();
            listViewPays.Items[index].Text = payscheck.Text;
            // The card is stored only in bonus mode, so column 1 also marks a row as paid with
            // points.
            if (payscadr.Text != "" & lbpayssale.Text == "Скидка баллов")
                listViewPays.Items[index].SubItems.Add(payscadr.Text);
            else
                listViewPays.Items[index].SubItems.Add("");
            listViewPays.Items[index].SubItems.Add(paysart.Text);
            listViewPays.Items[index].SubItems.Add(paysname.Text);
            listViewPays.Items[index].SubItems.Add(payskod.Text);
            listViewPays.Items[index].SubItems.Add(payssize.Text);
            listViewPays.Items[index].SubItems.Add(payscost.Text);
            listViewPays.Items[index].SubItems.Add(payssale.Text);
            listViewPays.Items[index].SubItems.Add(paysallcost.Text);
            if (payscadr.Text != "" & lbpayssale.Text == "Скидка баллов")
                listViewPays.Items[index].SubItems.Add(lbBonusCount.Text);
            else
                listViewPays.Items[index].SubItems.Add("0");
            listViewPays.Items[index].SubItems.Add(cbpayssale.Checked.ToString());
            // A width of -2 sizes each column to fit its header.
            for (int i = 0; i < listViewPays.Columns.Count; i++)
                listViewPays.Columns[i].Width = -2;
            payscost.Text = "";
            payskod.Text = "";
            paysname.Text = "";
            payssale.Text = "0";
            payssale.Enabled = true;
            payscost.Enabled = true;
            payssize.Text = "";
            paysallcost.Text = "";
            paysart.Text = "";
            lbBonusCount.Text = "0";
            // The current number is saved as the last used check and the field moves on. Example:
            // 42 is written and the field shows 43.
            cIni ini = new cIni(AppDomain.CurrentDomain.BaseDirectory + @"settings.ini");
            ini.WriteValue("Settings", "check", payscheck.Text);
            payscheck.Text = Convert.ToString(Convert.ToInt32(payscheck.Text) + 1);
            // Bonuses are recalculated after the row is added because the tier depends on the
            // whole basket total. paysallcost is already empty here, so the total covers only the
            // rows.
            CalcBonus();
            return true;

        }

        /// <summary>
        /// Sums column 9, the points accrued for each row.
        /// </summary>
        double GetBonus()
        {
            double bon = 0;
            for (int i = 0; i < listViewPays.Items.Count; i++)
                bon += Convert.ToDouble(listViewPays.Items[i].SubItems[9].Text);
            return bon;

        }

        /// <summary>
        /// Reprices the points for every card row from the tier of the current basket total:
        /// ceiling(final cost × percent / 100). Example: 3% on 2550 gives 76.5, which becomes 77.
        /// Rows without a card keep "0".
        /// </summary>
        private void CalcBonus()
        {
            double Nsale = get_sale(sum_pays());
            for (int i = 0; i < listViewPays.Items.Count; i++)
            {
                if (listViewPays.Items[i].SubItems[1].Text != "")
                    listViewPays.Items[i].SubItems[9].Text = Convert.ToString(Math.Ceiling(Convert.ToDouble(listViewPays.Items[i].SubItems[8].Text) * Nsale / 100));
            }
        }

        private void button_add_pays_Click(object sender, EventArgs e)
        {
            if (payscost.Text != "" & payskod.Text != "" & paysname.Text != "" & payssale.Text != "" & payssize.Text != "" & paysallcost.Text != "" & payscheck.Text != "" & paysart.Text != "")
            {
                add_pays();
            }
            else
                MessageBox.Show("Заполните все поля");
        }

        /// <summary>
        /// Previews the points for the pending item in bonus mode. The tier is chosen from a total
        /// that already includes this pending amount through sum_pays.
        /// </summary>
        private void paysallcost_TextChanged(object sender, EventArgs e)
        {
            if (payscadr.Text != "" & lbpayssale.Text == "Скидка баллов" & paysallcost.Text != "")
            {
                double summa = Convert.ToDouble(paysallcost.Text);
                double accrued = Math.Ceiling(summa * get_sale(sum_pays()) / 100);
                lbBonusCount.Text = Convert.ToString(accrued);

            }
        }

        /// <summary>
        /// Cancels the sale: it empties the basket, resets the card and discount mode, and returns
        /// to the cash-desk tab. The check counter in settings.ini is left as written.
        /// </summary>
        private void button_cancel_pays_Click(object sender, EventArgs e)
        {
            tabControle.SelectedTab = PageKassa;
            listViewPays.Items.Clear();
            payscost.Text = "";
            payskod.Text = "";
            paysname.Text = "";
            payssale.Text = "0";
            payssale.Enabled = true;
            payscost.Enabled = true;
            payssize.Text = "";
            paysallcost.Text = "";
            paysart.Text = "";
            payscadr.Text = "";
            lbpaysstate.Text = "";
            lbpayssale.Text = "Скидка (%):";
            lbBonusCount.Text = "0";
        }

        /// <summary>
        /// Clears only the entry fields. The basket, the card and the check number are kept.
        /// </summary>
        private void button_clear_pays_Click(object sender, EventArgs e)
        {
            payscost.Text = "";
            payskod.Text = "";
            paysname.Text = "";
            payssale.Text = "0";
            payssale.Enabled = true;
            payscost.Enabled = true;
            payssize.Text = "";
            paysallcost.Text = "";
            paysart.Text = "";
            lbBonusCount.Text = "0";
        }

        /// <summary>
        /// Uses the same rounded-up percent formula as the sale, without the min/max checks or
        /// bonus mode.
        /// </summary>
        private void returnsale_Validating(object sender, CancelEventArgs e)
        {
            if (returncost.Text != "" & returnsale.Text != "")
            {
                double cost = Convert.ToDouble(returncost.Text);
                double sale = Convert.ToDouble(returnsale.Text);
                returnallcost.Text = Convert.ToString(Math.Ceiling(cost - (cost * sale / 100)));
            }
        }

        /// <summary>
        /// Builds the receipt from the header boxes textBox1–3, the item details and the footer
        /// boxes textBox6, 7, 8 and 4. The card and points lines become blank when no card is
        /// given.
        /// </summary>
        private void print_check1(string date, string check, string articul, string name, string code, string size, string cost, string sale, string sum, string card, string bonus)
        {
            string[] lines = { textBox1.Text, textBox2.Text, textBox3.Text, "ТОВАРНЫЙ ЧЕК № " + check, date,
                "Артикул: " + articul + "  Код: " + code + "  Размер: " + size, name, "",
                "Цена: " + cost, (card != "" ? "Скидка (баллы): " : "Скидка (%): ") + sale, "ИТОГО: " + sum,
                card != "" ? "Карта: " + card : "", card != "" ? "Начислено баллов: " + bonus : "", "", "",
                textBox6.Text, textBox7.Text, textBox8.Text, textBox4.Text };
            // fp, printcheck and myReader are assigned before ThePrintDocument.Print() is called,
            // so they are in place when printing starts.
            fp = true;
            printcheck = true;
            myReader = new System.IO.StringReader(string.Join("\n", lines));
            ThePrintDocument.Print();
        }
    }



}
