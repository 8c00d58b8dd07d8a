/*
 * Stores one SALE row with BSUM, ESUM and SALE, taken from three numeric boxes and sent as
 * doubles. The connection string comes from the MainForm owner. Unlike the catalogue dialogs, this
 * one does not refresh the owner, so the caller relies on DialogResult.OK, which is set only after
 * the write succeeds. Edit together with SaleID selects an UPDATE of an existing row; otherwise a
 * new row is inserted.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class SaleForm : Form
    {
        public SaleForm()
        {
            InitializeComponent();
        }

        public bool Edit;
        public string SaleID;

        private void button1_Click(object sender, EventArgs e)
        {
            SQLiteConnection conn = new SQLiteConnection(((MainForm)this.Owner).connectionString);
            try
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                // An insert gets its ID as MAX(ID)+1, computed inside the same statement, so an
                // empty table starts at 1.
                if (Edit)
                {
                    cmd.CommandText = "UPDATE SALE SET BSUM = @BSUM, ESUM = @ESUM, SALE = @SALE WHERE ID = @ID;";
                    cmd.Parameters.AddWithValue("ID", SaleID);
                }
                else
                    cmd.CommandText = "INSERT INTO SALE (ID,BSUM,ESUM,SALE) VALUES ((SELECT IFNULL(MAX(ID),0)+1 FROM SALE),@BSUM,@ESUM,@SALE);";
                cmd.Parameters.AddWithValue("BSUM", Convert.ToDouble(bsum.Value));
                cmd.Parameters.AddWithValue("ESUM", Convert.ToDouble(esum.Value));
                cmd.Parameters.AddWithValue("SALE", Convert.ToDouble(sale.Value));
                cmd.ExecuteNonQuery();
                conn.Close();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
