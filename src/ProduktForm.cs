/*
 * Adds or edits one PRODUKT row (ID and NAME). The owner must be a MainForm, which provides the
 * connection string and whose TovarSelect reloads the product list after a successful write. In
 * edit mode, TovarID holds the current ID, so the UPDATE can also renumber the product. An SQLite
 * error only shows a message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class ProduktForm : Form
    {
        public bool edit;
        public string TovarID;

        public ProduktForm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var sqlt = new SQLiteConnection(((MainForm)this.Owner).connectionString);
            try
            {
                sqlt.Open();
                var cmd = sqlt.CreateCommand();
                if (edit)
                {
                    cmd.CommandText = "UPDATE PRODUKT SET ID = @ID, NAME = @NAME WHERE ID = @OLDID;";
                    // The old ID goes in the WHERE clause, so the ID taken from BoxCode can
                    // replace it in the same statement.
                    cmd.Parameters.AddWithValue("OLDID", TovarID);
                }
                else
                    cmd.CommandText = "INSERT INTO PRODUKT(NAME,ID) VALUES(@NAME,@ID);";
                cmd.Parameters.AddWithValue("ID", BoxCode.Value);
                cmd.Parameters.AddWithValue("NAME", BoxName.Text);
                cmd.ExecuteNonQuery();
                sqlt.Close();
                ((MainForm)this.Owner).TovarSelect();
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
