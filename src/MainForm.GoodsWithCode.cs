/*
 * Implements the main form's goods-with-code editor and invoice-printing handlers, each of which
 * opens its own short-lived SQLite connection from connectionString. TovarCodeSelect builds a
 * filtered query over PROD_DET joined to PRODUKT and fills listViewTovarCode with a fixed column
 * layout. The edit and delete handlers read hidden raw values back from that layout by subitem
 * index. Invoice printing writes a text slip into richTextBox2, hands it to myReader and then
 * calls Print on ThePrintDocument. Other handlers keep menu items enabled to match the list
 * selection and reset the filter controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Drawing.Printing;

namespace ShoeStore
{
    public partial class MainForm : Form
    {
        public PrintDocument ThePrintDocument;
        /// <summary>
        /// Replaced with a new reader over the finished slip text each time an invoice is printed.
        /// </summary>
        public StringReader myReader;
        /// <summary>
        /// Set to false just before an invoice is printed.
        /// </summary>
        public bool printcheck;
        /// <summary>
        /// Set to true just before an invoice is printed.
        /// </summary>
        public bool fp;

        private System.Windows.Forms.TextBox payssale;

        private System.Windows.Forms.TabPage PageInvoice;
        public System.Windows.Forms.ListView listViewInvoice;
        private System.Windows.Forms.DateTimePicker dateInvoicePo;
        private System.Windows.Forms.DateTimePicker dateInvoiceS;
        public TabControl tabControle;
        public System.Windows.Forms.PrintDialog printDialog1;
        public ListView listViewPays;
        private CheckBox cbpayssale;
        private ToolStripMenuItem DeletePays;

        private TabPage PageTovarCod;
        private ToolStripMenuItem EditTovarKod;
        private ToolStripMenuItem DeleteTovarKod;
        public ListView listViewTovarCode;
        public NumericUpDown BoxKod;
        public NumericUpDown BoxCode;
        public TextBox BoxName;
        public NumericUpDown BoxYear;
        /// <summary>
        /// The stored season code is SelectedIndex + 1, and -1 means no season filter.
        /// </summary>
        public ComboBox BoxSizon;
        /// <summary>
        /// The stored gender code is SelectedIndex + 1, and -1 means no gender filter.
        /// </summary>
        public ComboBox BoxPol;
        public NumericUpDown BoxYearPo;
        public NumericUpDown BoxYearPoRep;
        public NumericUpDown BoxYearRep;
        public ComboBox BoxPolRep;
        public NumericUpDown BoxKodRep;
        public NumericUpDown BoxCodeRep;
        public TextBox BoxNameRep;
        public PictureBox pictureBox1;
        private DateTimePicker restDate;
        /// <summary>
        /// Every query in these handlers opens its own connection from this string and closes it
        /// again.
        /// </summary>
        public string connectionString;
        private RichTextBox richTextBox2;

        private void D23_Click(System.Object sender, System.EventArgs e)
        {
            // Sets the shared utovar flag before the invoice page is shown.
            utovar = false;
            this.Text = "Перемещение - Накладные";
            // The handler is detached while the start date is set, so that assignment raises no
            // refresh.
            dateInvoiceS.ValueChanged -= new System.EventHandler(this.dateInvoiceS_ValueChanged);
            dateInvoicePo.ValueChanged -= new System.EventHandler(this.dateInvoiceS_ValueChanged);
            dateInvoiceS.Value = System.DateTime.Now;
            dateInvoiceS.ValueChanged += new System.EventHandler(this.dateInvoiceS_ValueChanged);
            // It is attached again before the end date is set, so any refresh runs from that last
            // assignment, when both dates are already current.
            dateInvoicePo.ValueChanged += new System.EventHandler(this.dateInvoiceS_ValueChanged);
            dateInvoicePo.Value = System.DateTime.Now;
            tabControle.SelectedTab = PageInvoice;
        }

        private void toolStripButton13_Click(System.Object sender, System.EventArgs e)
        {
            // Uses the first selected invoice; with no selection nothing happens.
            if (listViewInvoice.SelectedItems.Count == 0) return;
            // An empty sixth column marks an invoice that has not been posted, and only posted
            // invoices may be printed.
            if (listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[5].Text == "")
            {
                MessageBox.Show("Следует сначала провести накладную");
                return;
            }

            try
            {
                richTextBox2.Text = "";
                // Subitem 1 is the invoice number. It is also used as ID_INVOICE when the lines
                // are queried below.
                richTextBox2.AppendText("Накладная № " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[1].Text);
                richTextBox2.AppendText("\n от " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].Text);
                richTextBox2.AppendText("\nИз: " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[3].Text);
                richTextBox2.AppendText("\nВ: " + listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[4].Text);
                richTextBox2.AppendText("\n...........................");

                // number counts lines on the slip starting at 1, and total sums their COUNT
                // values.
                int number = 1;
                int total = 0;

                SQLiteConnection myconnect = new SQLiteConnection(connectionString);

                myconnect.Open();
                SQLiteCommand mycommand = myconnect.CreateCommand();

                // Lines are sorted by article, code and size so the printed order is stable.
                mycommand.CommandText = "SELECT * FROM INVOICE_PRODUKT WHERE ID_INVOICE=@ID_INVOICE ORDER BY ARTICUL,CODE,SIZE;";
                mycommand.Parameters.AddWithValue("ID_INVOICE", listViewInvoice.Items[listViewInvoice.SelectedIndices[0]].SubItems[1].Text);
                IDataReader reader = mycommand.ExecuteReader();
                while (reader.Read())
                {
                    richTextBox2.AppendText("\n№: " + Convert.ToString(number));
                    richTextBox2.AppendText("\nКод артикула: " + Convert.ToString(reader["ARTICUL"]));
                    richTextBox2.AppendText("\nНаименование.: ");
                    richTextBox2.AppendText("\n" + Convert.ToString(reader["NAME"]));
                    richTextBox2.AppendText("\nКод товара: " + Convert.ToString(reader["CODE"]));
                    richTextBox2.AppendText("\nРазмер: " + Convert.ToString(reader["SIZE"]));
                    richTextBox2.AppendText("\nКоличество: " + Convert.ToString(reader["COUNT"]));
                    richTextBox2.AppendText("\n...........................");

                    number++;
                    // For example, two lines with COUNT 2 and 3 are printed as №: 1 and №: 2, and
                    // total becomes 5.
                    total += Convert.ToInt32(reader["COUNT"]);
                }
                reader.Close();
                myconnect.Close();

                // With no lines, or only zero counts, the total line is left out.
                if (total > 0)
                {
                    richTextBox2.AppendText("\nВсего: " + Convert.ToString(total));
                }

                richTextBox2.AppendText("\n...........................");
                richTextBox2.AppendText("\nОтгрузил:");
                richTextBox2.AppendText("\n");
                richTextBox2.AppendText("\n...........................");
                richTextBox2.AppendText("\nПолучил:");
                richTextBox2.AppendText("\n");
                richTextBox2.AppendText("\n...........................");

                // The flags and myReader are set before the dialog and Print, so they hold this
                // slip when printing runs.
                fp = true;
                printcheck = false;

                printDialog1.Document = ThePrintDocument;
                // StringReader keeps its own string, so clearing richTextBox2 afterwards does not
                // affect the text being printed.
                myReader = new StringReader(richTextBox2.Text);
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ThePrintDocument.Print();
                }

                richTextBox2.Text = "";
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        private void cbpayssale_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Checking the box enables payssale; unchecking it calls GetPrice instead.
            if (cbpayssale.Checked)
            {
                payssale.Enabled = true;
            }
            else
            {
                GetPrice();
            }
        }

        private void listViewPays_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Delete is available only while a payment row is selected.
            if (listViewPays.SelectedItems.Count > 0)
            {
                DeletePays.Enabled = true;
            }
            else
            {
                DeletePays.Enabled = false;
            }
        }

        private void DeletePays_Click(System.Object sender, System.EventArgs e)
        {
            // Removes the row from the list only; no database command runs here.
            if (listViewPays.SelectedItems.Count > 0)
            {
                int selected = listViewPays.SelectedIndices[0];
                listViewPays.Items[listViewPays.SelectedIndices[0]].Remove();
                if (listViewPays.Items.Count > 0)
                {
                    listViewPays.Focus();
                    // The selection moves to the previous row, or stays on index 0. For example,
                    // deleting index 2 of 3 selects index 1, and deleting index 0 selects the row
                    // that moved into index 0.
                    if (selected == 0) listViewPays.Items[selected].Selected = true; else listViewPays.Items[selected - 1].Selected = true;
                }
            }
        }

        private void D301_Click(System.Object sender, System.EventArgs e)
        {            
            // The list is reloaded with the current filters before its page is shown.
            TovarCodeSelect();

            this.Text = "Управление магазином - Редактор товаров с кодом";
            tabControle.SelectedTab = PageTovarCod;
        }
        
        /// <summary>
        /// Reloads the goods list from the filter controls, where 0 or -1 in a control means no
        /// filter on that field. Each result row fills 11 columns: 0 product ID, 1 name, 2 code, 3
        /// article, 4 gender text, 5 season text, 6 year, 7 detail ID, 8 raw gender, 9 raw season,
        /// 10 image flag. EditTovarKod_Click and DeleteTovarKod_Click read these positions.
        /// </summary>
        public void TovarCodeSelect()
        {
            // The list is cleared before the query, so a database error leaves it empty.
            listViewTovarCode.Items.Clear();
            SQLiteConnection myconnect = new SQLiteConnection(connectionString);

            try
            {
                myconnect.Open();
                int newitem;
                SQLiteCommand mycommand = myconnect.CreateCommand();
                // Starts from PROD_DET with a LEFT JOIN, so details without a matching product
                // still appear with an empty ID and name. WHERE 1=1 lets each filter below be
                // appended as an AND clause.
                mycommand.CommandText = "SELECT P.ID, P.NAME, PD.CODE, PD.POL, PD.SIZON, PD.YEARDATE, PD.ID AS PDID, PD.F_IMG, PD.ARTICUL FROM PROD_DET PD " +
                                        "LEFT JOIN PRODUKT P ON P.ID = PD.PID " +
                                        "WHERE 1=1";
                if (BoxCode.Value != 0)
                {
                    // Filtering on P.ID drops details that have no matching product.
                    mycommand.CommandText += " AND P.ID = @ID ";
                    mycommand.Parameters.AddWithValue("ID", BoxCode.Value);
                }

                if (BoxKod.Value != 0)
                {
                    mycommand.CommandText += " AND PD.CODE = @CODE ";
                    mycommand.Parameters.AddWithValue("CODE", BoxKod.Value);
                }

                if (BoxPol.SelectedIndex != -1)
                {
                    mycommand.CommandText += " AND PD.POL = @POL ";
                    // The combo index is shifted by one to match the stored code, so index 0
                    // queries POL = 1.
                    mycommand.Parameters.AddWithValue("POL", BoxPol.SelectedIndex + 1);
                }

                if (BoxSizon.SelectedIndex != -1)
                {
                    mycommand.CommandText += " AND PD.SIZON = @SIZON ";
                    mycommand.Parameters.AddWithValue("SIZON", BoxSizon.SelectedIndex + 1);
                }

                if (BoxYear.Value != 0)
                {
                    // The two year bounds are inclusive. Either bound can be set on its own, for
                    // example only a start year of 2020 gives YEARDATE >= 2020.
                    mycommand.CommandText += " AND PD.YEARDATE >= @YEARDATE ";
                    mycommand.Parameters.AddWithValue("YEARDATE", BoxYear.Value);
                }

                if (BoxYearPo.Value != 0)
                {
                    mycommand.CommandText += " AND PD.YEARDATE <= @YEARDATEPO ";
                    mycommand.Parameters.AddWithValue("YEARDATEPO", BoxYearPo.Value);
                }
                mycommand.CommandText += " ORDER by P.ID, PD.CODE ASC;";

                IDataReader reader = mycommand.ExecuteReader();
                while (reader.Read())
                {
                    // A blank item is added and its subitems cleared, so the Text and Add calls
                    // below fill every column in order.
                    newitem = listViewTovarCode.Items.Add("").Index;
                    listViewTovarCode.Items[newitem].SubItems.Clear();

                    listViewTovarCode.Items[newitem].Text = Convert.ToString(reader["ID"]);
                    listViewTovarCode.Items[newitem].SubItems.Add(Convert.ToString(reader["NAME"]));
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["CODE"] ? "" : Convert.ToString(reader["CODE"]));
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["ARTICUL"] ? "" : Convert.ToString(reader["ARTICUL"]));
                    // Gender code 1 is shown as male, and any other non-null code is shown as
                    // female.
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["POL"] ? "" : (Convert.ToInt32(reader["POL"]) == 1 ? "Мужской" : "Женский"));
                    // Season codes 1, 2 and 3 map to winter, spring and summer. Any other non-null
                    // code is shown as autumn.
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["SIZON"] ? "" : (Convert.ToInt32(reader["SIZON"]) == 1 ? "Зима" : (Convert.ToInt32(reader["SIZON"]) == 2 ? "Весна" : Convert.ToInt32(reader["SIZON"]) == 3 ? "Лето" : "Осень")));
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["YEARDATE"] ? "" : Convert.ToString(reader["YEARDATE"]));
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["PDID"] ? "" : Convert.ToString(reader["PDID"]));
                    // Raw codes are kept next to the display text so the edit dialog can restore
                    // combo indexes without parsing the Russian labels.
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["POL"] ? "" : Convert.ToString(reader["POL"]));
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["SIZON"] ? "" : Convert.ToString(reader["SIZON"]));
                    listViewTovarCode.Items[newitem].SubItems.Add(DBNull.Value == reader["F_IMG"] ? "" : Convert.ToString(reader["F_IMG"]));
                }
                reader.Close();
                myconnect.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        private void AddTovarKod_Click(System.Object sender, System.EventArgs e)
        {
            ProduktCodeForm ufedit = new ProduktCodeForm();

            ufedit.Text = "Добавление товара c кодом";
            ufedit.connectionString = connectionString;
            ufedit.edit = false;
            ufedit.ShowDialog(this);
        }

        private void EditTovarKod_Click(System.Object sender, System.EventArgs e)
        {
            if (listViewTovarCode.SelectedItems.Count > 0)
            {
                ProduktCodeForm ufedit = new ProduktCodeForm();

                ufedit.Text = "Изменение товара";
                ufedit.edit = true;
                ufedit.connectionString = connectionString;
                // TovarID is the PROD_DET ID from column 7, not the product ID.
                ufedit.TovarID = listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[7].Text;
                // пустой текст списка (NULL в базе) оставляет поле диалога пустым
                if (listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].Text != "") ufedit.BoxCode.Value = Convert.ToInt32(listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].Text);
                ufedit.BoxName.Text = listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[1].Text;
                if (listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[2].Text != "") ufedit.BoxKod.Value = Convert.ToInt32(listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[2].Text);
                ufedit.BoxArticul.Text = listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[3].Text;
                // Raw codes from columns 8 and 9 are shifted back to combo indexes, so a stored 1
                // selects index 0.
                if (listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[8].Text != "") ufedit.BoxPol.SelectedIndex = Convert.ToInt32(listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[8].Text) - 1;
                if (listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[9].Text != "") ufedit.BoxSizon.SelectedIndex = Convert.ToInt32(listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[9].Text) - 1;
                if (listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[6].Text != "") ufedit.BoxYear.Value = Convert.ToInt32(listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[6].Text);
                if (listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[10].Text != "") ufedit.foto = Convert.ToBoolean(listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[10].Text);
                // The image is loaded only when column 10 parses as true.
                if (ufedit.foto)
                {
                    SQLiteConnection myconnect = new SQLiteConnection(connectionString);
                    try
                    {
                        SQLiteCommand command = new SQLiteCommand("SELECT * FROM PROD_DET WHERE ID=@ID", myconnect);
                        command.Parameters.AddWithValue("ID", ufedit.TovarID);
                        myconnect.Open();
                        IDataReader reader = command.ExecuteReader();
                        reader.Read();
                        // Reads the column at ordinal 6 of SELECT *, so the image blob must stay
                        // in that position in PROD_DET.
                        byte[] img = ((byte[])reader[6]);
                        ufedit.pictureBox1.Image = ByteToImage(img);
                        reader.Close();
                        myconnect.Close();
                    }
                    catch (SQLiteException)
                    {
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                }
                ufedit.ShowDialog(this);
            }
        }

        /// <summary>
        /// Builds a Bitmap from the stored image bytes through a MemoryStream over the same array.
        /// </summary>
        public Image ByteToImage(byte[] imageBytes)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(imageBytes, 0, imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            return new Bitmap(ms);
        }

        private void DeleteTovarKod_Click(System.Object sender, System.EventArgs e)
        {
            if (listViewTovarCode.SelectedItems.Count > 0)
            {
                int selected = listViewTovarCode.SelectedIndices[0];
                // The confirmation names the product and its code, taken from columns 1 and 2.
                DialogResult result = MessageBox.Show("Удалить товар " + listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[1].Text + " Код: " + listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[2].Text + "?", "Внимание", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    SQLiteConnection myconnect = new SQLiteConnection(connectionString);
                    try
                    {
                        myconnect.Open();
                        SQLiteCommand mycommand = myconnect.CreateCommand();
                        // The row is deleted by its PROD_DET ID from column 7, so only this detail
                        // row is removed and the product itself stays.
                        mycommand.CommandText = "DELETE FROM PROD_DET WHERE ID = @ID";
                        mycommand.Parameters.AddWithValue("ID", listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].SubItems[7].Text);
                        mycommand.ExecuteNonQuery();
                        myconnect.Close();
                        // The list row is removed only after the delete succeeds, so on an error
                        // it stays visible.
                        listViewTovarCode.Items[listViewTovarCode.SelectedIndices[0]].Remove();
                    }
                    catch (SQLiteException)
                    {
                        MessageBox.Show("Ошибка подключения к базе данных");
                    }
                    // The selection is restored whether or not the delete succeeded, using the
                    // same previous-row rule as DeletePays_Click.
                    if (listViewTovarCode.Items.Count > 0)
                    {
                        listViewTovarCode.Focus();
                        if (selected == 0) listViewTovarCode.Items[selected].Selected = true; else listViewTovarCode.Items[selected - 1].Selected = true;
                    }
                }
            }
        }

        private void listViewTovarCode_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Edit and delete are enabled only while a row is selected.
            if (listViewTovarCode.SelectedItems.Count > 0)
            {
                EditTovarKod.Enabled = true;
                DeleteTovarKod.Enabled = true;
            }
            else
            {
                EditTovarKod.Enabled = false;
                DeleteTovarKod.Enabled = false;
            }
        }

        private void findTovar_Click(System.Object sender, System.EventArgs e)
        {
            TovarCodeSelect();
        }

        private void clearFindTovar_Click(System.Object sender, System.EventArgs e)
        {
            // Each filter is reset to its no-filter value (0 or -1) before the list is reloaded
            // unfiltered.
            BoxCode.Value = 0;
            BoxKod.Value = 0;
            BoxPol.SelectedIndex = -1;
            BoxSizon.SelectedIndex = -1;
            BoxYear.Value = 0;
            BoxYearPo.Value = 0;
            TovarCodeSelect();
        }

        private void BoxCode_ValueChanged(object sender, EventArgs e)
        {
            // The name is cleared first, so it stays empty when the ID is 0 or no product matches.
            BoxName.Text = "";
            if (BoxCode.Value != 0)
            {
                try
                {
                    SQLiteConnection myconnect = new SQLiteConnection(connectionString);

                    myconnect.Open();
                    SQLiteCommand mycommand = myconnect.CreateCommand();
                    mycommand.CommandText = "SELECT NAME FROM PRODUKT WHERE ID=@ID;";
                    mycommand.Parameters.AddWithValue("ID", BoxCode.Value);

                    IDataReader reader = mycommand.ExecuteReader();
                    // Only the first match is used; if there is none, the name stays empty.
                    if (reader.Read())
                    {
                        BoxName.Text = Convert.ToString(reader["NAME"]);
                    }
                    reader.Close();
                    myconnect.Close();
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
        }

        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {

        }

        private void BoxCodeRep_ValueChanged(object sender, EventArgs e)
        {
            // Works like BoxCode_ValueChanged, but for the report filter controls.
            BoxNameRep.Text = "";
            if (BoxCodeRep.Value != 0)
            {
                try
                {
                    SQLiteConnection myconnect = new SQLiteConnection(connectionString);

                    myconnect.Open();
                    SQLiteCommand mycommand = myconnect.CreateCommand();
                    mycommand.CommandText = "SELECT NAME FROM PRODUKT WHERE ID=@ID;";
                    mycommand.Parameters.AddWithValue("ID", BoxCodeRep.Value);

                    IDataReader reader = mycommand.ExecuteReader();
                    if (reader.Read())
                    {
                        BoxNameRep.Text = Convert.ToString(reader["NAME"]);
                    }
                    reader.Close();
                    myconnect.Close();
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
        }

        /// <summary>
        /// Resets the report filters and sets restDate to the current time; no query is run here.
        /// </summary>
        private void btnClearRep_Click(object sender, EventArgs e)
        {
            BoxCodeRep.Value = 0;
            BoxKodRep.Value = 0;
            BoxPolRep.SelectedIndex = -1;
            BoxYearRep.Value = 0;
            BoxYearPoRep.Value = 0;
            restDate.Value = System.DateTime.Now;
        }
    }
}
