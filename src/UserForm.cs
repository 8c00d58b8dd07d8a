using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class UserForm : Form
    {
        public UserForm()
        {
            InitializeComponent();
        }

        public bool edit;
        public string UserID;

        private void button1_Click(object sender, EventArgs e)
        {
            var sqlt = new SQLiteConnection(((MainForm)this.Owner).connectionString);
            try
            {
                sqlt.Open();
                var cmd = sqlt.CreateCommand();
                if (edit)
                {
                    cmd.CommandText = "UPDATE USERS SET NAME = @NAME, PASSWORD = @PASSWORD, ID_GROUP = @ID_GROUP WHERE ID = @ID;";
                    cmd.Parameters.AddWithValue("ID", UserID);
                }
                else
                    cmd.CommandText = "INSERT INTO USERS (ID,NAME,PASSWORD,ID_GROUP,ENABLED) VALUES ((SELECT IFNULL(MAX(ID),0)+1 FROM USERS),@NAME,@PASSWORD,@ID_GROUP,1);";
                cmd.Parameters.AddWithValue("NAME", BoxUserName.Text);
                cmd.Parameters.AddWithValue("PASSWORD", BoxPassword.Text);
                // ID группы: BoxAccess заполнен в порядке listViewUserGroup владельца
                cmd.Parameters.AddWithValue("ID_GROUP", Convert.ToInt32(((MainForm)this.Owner).listViewUserGroup.Items[BoxAccess.SelectedIndex].SubItems[1].Text));
                cmd.ExecuteNonQuery();
                sqlt.Close();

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
