/*
 * Inserts or updates one OBJECTS row using the code, name and address boxes. The owner must be a
 * MainForm: its connectionString opens the connection, and its ObjectsSelect reloads the list
 * after a successful write. When edit is true, ObjectsID holds the row's current ID, so the same
 * UPDATE can also change the ID itself. An SQLite error only shows a message and leaves the dialog
 * open.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class ObjectsForm : Form
    {
        public bool edit;
        public string ObjectsID;

        public ObjectsForm()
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
                    cmd.CommandText = "UPDATE OBJECTS SET ID = @ID, NAME = @NAME, ADDRESS = @ADDRESS WHERE ID = @OLDID;";
                    // OLDID drives the WHERE clause, so the row is still found by its stored ID
                    // even when BoxCode now carries a new one.
                    cmd.Parameters.AddWithValue("OLDID", ObjectsID);
                }
                else
                    cmd.CommandText = "INSERT INTO OBJECTS(ID,NAME,ADDRESS) VALUES(@ID,@NAME,@ADDRESS);";
                cmd.Parameters.AddWithValue("ID", BoxCode.Value);
                cmd.Parameters.AddWithValue("NAME", BoxName.Text);
                cmd.Parameters.AddWithValue("ADDRESS", BoxAddress.Text);
                cmd.ExecuteNonQuery();
                sqlt.Close();
                ((MainForm)this.Owner).ObjectsSelect();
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
