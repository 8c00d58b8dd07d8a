/*
 * Saves one PRICE row, keyed by article (ART) and CODE, and shows the article's product name while
 * the article number is being chosen. The connection string comes from the MainForm owner. Saving
 * is an upsert done in two steps on one command: a count query picks UPDATE or INSERT, then the
 * same command is reused with extra parameters added.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class PriceForm : Form
    {
        public bool edit;

        public PriceForm()
        {
            InitializeComponent();
        }

        // Наименование артикула (при заполнении вызывающим окна ещё нет)
        private void BoxArt_ValueChanged(object sender, EventArgs e)
        {
            // The box is cleared first, so it stays blank for article 0, for a missing owner, or
            // for an ID with no PRODUKT row; in that last case ExecuteScalar returns null and
            // Convert.ToString turns it into "".
            BoxName.Text = "";
            if (BoxArt.Value != 0 && this.Owner != null)
            {
                var sqlt = new SQLiteConnection(((MainForm)this.Owner).connectionString);
                try
                {
                    sqlt.Open();
                    var cmd = sqlt.CreateCommand();
                    cmd.CommandText = "SELECT NAME FROM PRODUKT WHERE ID=@ID;";
                    cmd.Parameters.AddWithValue("ID", BoxArt.Value);
                    BoxName.Text = Convert.ToString(cmd.ExecuteScalar());
                    sqlt.Close();
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var sqlt = new SQLiteConnection(((MainForm)this.Owner).connectionString);
            try
            {
                sqlt.Open();
                var cmd = sqlt.CreateCommand();
                // A nonzero count for this ART and CODE pair selects the UPDATE; a count of zero
                // selects the INSERT.
                cmd.CommandText = "SELECT COUNT (*) FROM PRICE WHERE ART=@ART AND CODE =@CODE;";
                // ART and CODE stay bound on the command, so the UPDATE or INSERT that follows
                // reuses them and only the cost and sale values need to be added.
                cmd.Parameters.AddWithValue("ART", Convert.ToInt32(BoxArt.Value));
                cmd.Parameters.AddWithValue("CODE", Convert.ToInt32(BoxCode.Value));
                if (Convert.ToInt16(cmd.ExecuteScalar()) != 0)
                    cmd.CommandText = "UPDATE PRICE SET COST = @COST, SALE=@SALE, MIN_SALE=@MIN_SALE ,MAX_SALE=@MAX_SALE WHERE ART = @ART AND CODE=@CODE;";
                else
                    cmd.CommandText = "INSERT INTO PRICE(ART,CODE,COST,SALE,MIN_SALE,MAX_SALE) VALUES(@ART,@CODE,@COST,@SALE,@MIN_SALE,@MAX_SALE)";
                // These are added after the CommandText switch because only the second statement
                // refers to them; the count query ran with just ART and CODE bound.
                cmd.Parameters.AddWithValue("COST", BoxCost.Value);
                cmd.Parameters.AddWithValue("SALE", BoxSale.Value);
                cmd.Parameters.AddWithValue("MIN_SALE", BoxMinSale.Value);
                cmd.Parameters.AddWithValue("MAX_SALE", BoxMaxSale.Value);
                cmd.ExecuteNonQuery();
                sqlt.Close();
                DialogResult = DialogResult.OK;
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
