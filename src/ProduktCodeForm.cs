/*
 * Writes one PROD_DET row: product (PID), code, sex and season indices, year, article text and an
 * optional photo. Unlike the other dialogs, it reads its connection string from the public
 * connectionString field, which the caller must set before use. It still needs a MainForm owner,
 * which supplies image conversion, the current object code and the TovarCodeSelect refresh. The
 * photo picked by buttonFoto_Click is held in img and foto until button1_Click writes them.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class ProduktCodeForm : Form
    {
        public string connectionString;
        public bool edit;
        public string TovarID;
        public bool foto;
        /// <summary>
        /// Stays null until a file is chosen; a null value is then written as a database NULL.
        /// </summary>
        private byte[] img; // выбранный файл фото

        public ProduktCodeForm()
        {
            InitializeComponent();
        }

        private void BoxCode_ValueChanged(object sender, EventArgs e)
        {
            BoxName.Text = "";
            // Code 0 means no product is picked, so no lookup is run and the name stays blank.
            if (BoxCode.Value != 0)
            {
                try
                {
                    SQLiteConnection myconnect = new SQLiteConnection(connectionString);
                    myconnect.Open();
                    SQLiteCommand mycommand = myconnect.CreateCommand();
                    mycommand.CommandText = "SELECT NAME FROM PRODUKT WHERE ID=@ID;";
                    mycommand.Parameters.AddWithValue("ID", BoxCode.Value);
                    BoxName.Text = Convert.ToString(mycommand.ExecuteScalar());
                    myconnect.Close();
                }
                catch (SQLiteException)
                {
                    MessageBox.Show("Ошибка подключения к базе данных");
                }
            }
        }

        private void buttonFoto_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                img = File.ReadAllBytes(openFileDialog1.FileName);
                // The owner's ByteToImage turns the raw file bytes into the preview image, and
                // foto records that a photo was chosen in this session.
                pictureBox1.Image = ((MainForm)this.Owner).ByteToImage(img);
                foto = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SQLiteConnection myconnect = new SQLiteConnection(connectionString);
            try
            {
                myconnect.Open();
                SQLiteCommand mycommand = myconnect.CreateCommand();
                if (edit)
                {
                    // IFNULL(@IMG,IMG) keeps the stored photo when no new file was chosen, because
                    // img is then null and bound as NULL. F_IMG is still overwritten from foto.
                    mycommand.CommandText = "UPDATE PROD_DET SET PID=@PID, CODE=@CODE, POL=@POL, SIZON=@SIZON, YEARDATE=@YEARDATE, IMG=IFNULL(@IMG,IMG), F_IMG=@F_IMG, ARTICUL=@ARTICUL WHERE ID=@ID;";
                    mycommand.Parameters.AddWithValue("ID", TovarID);
                }
                else
                {
                    decimal kod = ((MainForm)this.Owner).KodObjects.Value;
                    // New IDs have the form "n|kod|kod". SQLite's CAST to INTEGER reads the
                    // leading digits, so MAX gives the largest n for this object, and IFNULL gives
                    // 0 when there is none. Example: with kod 3 and IDs "1|3|3" and "2|3|3", the
                    // pattern "%|3|3" matches both, MAX is 2, and the new ID becomes "3|3|3".
                    mycommand.CommandText = "SELECT IFNULL(MAX(CAST(ID AS INTEGER)),0) FROM PROD_DET WHERE ID LIKE @OBJ;";
                    mycommand.Parameters.AddWithValue("OBJ", "%|" + Convert.ToString(kod) + "|" + Convert.ToString(kod));
                    int counter = Convert.ToInt32(mycommand.ExecuteScalar()) + 1;
                    mycommand.CommandText = "INSERT INTO PROD_DET(ID,PID,CODE,POL,SIZON,YEARDATE,IMG,F_IMG,ARTICUL) VALUES(@ID,@PID,@CODE,@POL,@SIZON,@YEARDATE,@IMG,@F_IMG,@ARTICUL);";
                    mycommand.Parameters.AddWithValue("ID", Convert.ToString(counter) + "|" + Convert.ToString(kod) + "|" + Convert.ToString(kod));
                }
                mycommand.Parameters.AddWithValue("PID", BoxCode.Value);
                mycommand.Parameters.AddWithValue("CODE", BoxKod.Value);
                // Combo indices are 0-based, so they are stored as 1-based values: the first item
                // becomes 1.
                mycommand.Parameters.AddWithValue("POL", BoxPol.SelectedIndex + 1);
                mycommand.Parameters.AddWithValue("SIZON", BoxSizon.SelectedIndex + 1);
                mycommand.Parameters.AddWithValue("YEARDATE", BoxYear.Value);
                // The parameter is typed explicitly as Binary and holds DBNull when no file was
                // read; the UPDATE's IFNULL depends on that NULL to keep the old image.
                mycommand.Parameters.Add(new SQLiteParameter("IMG", DbType.Binary) { Value = (object)img ?? DBNull.Value });
                mycommand.Parameters.AddWithValue("F_IMG", foto ? 1 : 0);
                mycommand.Parameters.AddWithValue("ARTICUL", BoxArticul.Text);
                mycommand.ExecuteNonQuery();
                myconnect.Close();
                ((MainForm)this.Owner).TovarCodeSelect();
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
