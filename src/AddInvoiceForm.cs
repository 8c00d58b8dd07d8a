using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class AddInvoiceForm : Form
    {
        public AddInvoiceForm()
        {
            InitializeComponent();
        }

        public bool Edit;
        private string[] types = { "Поступление", "Перемещение", "Списание" };
        private List<int> ObjectsID = new List<int>();

        private void AddInvoiceForm_Load(object sender, EventArgs e)
        {
            MainForm owner = (MainForm)this.Owner;
            if (owner.nakPost) BoxType.Items.Add(types[0]);
            if (owner.nakPerem) BoxType.Items.Add(types[1]);
            if (owner.nakSpis) BoxType.Items.Add(types[2]);
            SQLiteConnection connect = new SQLiteConnection(owner.connectionString);
            try
            {
                connect.Open();
                SQLiteCommand command = connect.CreateCommand();
                command.CommandText = "SELECT ID,NAME FROM OBJECTS ORDER by ID;";
                IDataReader readers = command.ExecuteReader();
                while (readers.Read())
                {
                    BoxFrom.Items.Add(Convert.ToString(readers["NAME"]));
                    BoxTo.Items.Add(Convert.ToString(readers["NAME"]));
                    ObjectsID.Add(Convert.ToInt32(readers["ID"]));
                }
                readers.Close();
                connect.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            if (BoxType.Items.Count > 0) BoxType.SelectedIndex = 0;
            if (BoxFrom.Items.Count > 0) { BoxFrom.SelectedIndex = 0; BoxTo.SelectedIndex = 0; }
            if (Edit)
            {
                BoxType.SelectedIndex = BoxType.Items.IndexOf(owner.BoxInvoiceType.Text);
                BoxFrom.SelectedIndex = Math.Max(BoxFrom.Items.IndexOf(owner.BoxInvoiceFrom.Text), 0);
                BoxTo.SelectedIndex = Math.Max(BoxTo.Items.IndexOf(owner.BoxInvoiceTo.Text), 0);
            }
        }

        private void BoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            BoxFrom.Enabled = BoxType.Text != types[0];
            BoxTo.Enabled = BoxType.Text != types[2];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MainForm owner = (MainForm)this.Owner;
            int type = Array.IndexOf(types, BoxType.Text) + 4;
            SQLiteConnection connect = new SQLiteConnection(owner.connectionString);
            try
            {
                connect.Open();
                SQLiteCommand command = connect.CreateCommand();
                if (Edit)
                    command.CommandText = "UPDATE INVOICE SET TYPE=@TYPE, ID_OBJECTS_IN=@ID_OBJECTS_IN, ID_OBJECTS_OUT=@ID_OBJECTS_OUT, DATE=@DATE WHERE ID=@ID AND SAVE_INVOICE=0;";
                else
                {
                    command.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM INVOICE WHERE ID_OBJECTS=@ID_OBJECTS;";
                    command.Parameters.AddWithValue("ID_OBJECTS", owner.KodObjects.Value);
                    int counter = Convert.ToInt32(command.ExecuteScalar()) + 1;
                    BoxInvoiceName.Text = Convert.ToString(counter) + "/" + Convert.ToString(owner.KodObjects.Value);
                    command.CommandText = "INSERT INTO INVOICE (ID,COUNTER,ID_OBJECTS,TYPE,ID_OBJECTS_IN,ID_OBJECTS_OUT,DATE,SAVE_INVOICE,ID_USERS) " +
                        "values(@ID,@COUNTER,@ID_OBJECTS,@TYPE,@ID_OBJECTS_IN,@ID_OBJECTS_OUT,@DATE,0,@ID_USERS);";
                    command.Parameters.AddWithValue("COUNTER", counter);
                    command.Parameters.AddWithValue("ID_USERS", owner.ActivUser);
                }
                command.Parameters.AddWithValue("ID", BoxInvoiceName.Text);
                command.Parameters.AddWithValue("TYPE", type);
                command.Parameters.AddWithValue("ID_OBJECTS_IN", (type == 4) ? 0 : ObjectsID[BoxFrom.SelectedIndex]);
                command.Parameters.AddWithValue("ID_OBJECTS_OUT", (type == 6) ? 0 : ObjectsID[BoxTo.SelectedIndex]);
                command.Parameters.AddWithValue("DATE", owner.DateTimeSQLite(dateInvoice.Value.Date + timeInvoice.Value.TimeOfDay));
                command.ExecuteNonQuery();
                connect.Close();

                owner.Text = "Управление магазином - Управление товаром -Редактирование Накладной";
                owner.BoxInvoiceName.Text = BoxInvoiceName.Text;
                owner.BoxInvoiceType.Text = BoxType.Text;
                owner.BoxInvoiceFrom.Text = (type == 4) ? "Поступление" : BoxFrom.Text;
                owner.BoxInvoiceTo.Text = (type == 6) ? "Списание" : BoxTo.Text;
                if (!Edit) owner.listViewInvoiceProdukt.Items.Clear();
                owner.dateInvoiceS_ValueChanged(sender, e);
                owner.tabControle.SelectedTab = owner.PageInvoiceProdukt;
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
