using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class AddInvoiceInForm : Form
    {
        public AddInvoiceInForm()
        {
            InitializeComponent();
        }

        private List<string> ObjectsID = new List<string>();

        private void AddInvoiceInForm_Load(object sender, EventArgs e)
        {
            SQLiteConnection connect = new SQLiteConnection(((MainForm)this.Owner).connectionString);
            try
            {
                connect.Open();
                SQLiteCommand command = connect.CreateCommand();
                command.CommandText = "SELECT ID,NAME FROM OBJECTS ORDER by ID;";
                IDataReader readers = command.ExecuteReader();
                while (readers.Read())
                {
                    BoxObjects.Items.Add(Convert.ToString(readers["NAME"]));
                    ObjectsID.Add(Convert.ToString(readers["ID"]));
                }
                readers.Close();
                connect.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (int i in BoxObjects.CheckedIndices) list.Add(ObjectsID[i]);
            if (list.Count == 0)
            {
                MessageBox.Show("Заполните все поля");
                return;
            }
            MainForm owner = (MainForm)this.Owner;
            SQLiteConnection connect = new SQLiteConnection(owner.connectionString);
            try
            {
                connect.Open();
                SQLiteCommand command = connect.CreateCommand();
                command.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM INVOICE_IN WHERE ID_OBJECTS=@ID_OBJECTS;";
                command.Parameters.AddWithValue("ID_OBJECTS", owner.KodObjects.Value);
                int counter = Convert.ToInt32(command.ExecuteScalar()) + 1;
                string id = Convert.ToString(counter) + "/" + Convert.ToString(owner.KodObjects.Value);

                command = connect.CreateCommand();
                command.CommandText = "INSERT INTO INVOICE_IN (ID,COUNTER,ID_OBJECTS,SAVE_INVOICE,OBJECTS_LIST,DATE,ID_USERS,SIZE1,SIZE2) " +
                    "values(@ID,@COUNTER,@ID_OBJECTS,0,@OBJECTS_LIST,@DATE,@ID_USERS,@SIZE1,@SIZE2);";
                command.Parameters.AddWithValue("ID", id);
                command.Parameters.AddWithValue("COUNTER", counter);
                command.Parameters.AddWithValue("ID_OBJECTS", owner.KodObjects.Value);
                command.Parameters.AddWithValue("OBJECTS_LIST", string.Join(";", list.ToArray()));
                command.Parameters.AddWithValue("DATE", owner.DateTimeSQLite(dateInvoice.Value.Date + timeInvoice.Value.TimeOfDay));
                command.Parameters.AddWithValue("ID_USERS", owner.ActivUser);
                command.Parameters.AddWithValue("SIZE1", Convert.ToInt32(BoxSize1.Value));
                command.Parameters.AddWithValue("SIZE2", Convert.ToInt32(BoxSize2.Value));
                command.ExecuteNonQuery();
                connect.Close();

                owner.dateInvoiceInS_ValueChanged(sender, e);
                owner.Text = "Поступление - Редактирование Накладной № " + id;
                owner.InvoiceIn.Text = id;
                owner.SelectedInvoiceProduktIn(id, true);
                owner.tabControle.SelectedTab = owner.PageInvoiceProduktIn;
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
