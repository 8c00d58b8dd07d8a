/*
 * Lets a user pick an enabled account and enter a password, then copies that account's group
 * permissions onto the owning MainForm. On load, and again after the settings dialog closes,
 * LoadDBSettings builds the SQLite connection string from settings.ini, stores it on the owner and
 * fills the user list. It also leaves a connection and command in fields for Login to use. Login
 * runs from the OK button or from Enter in the password box. It checks the password, replaces a
 * stored value lacking the PBKDF2: prefix with a hash, and sets Visible and flag members on the
 * owner. The form must be shown with a MainForm as its Owner, since each step casts Owner to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using aejw;

namespace ShoeStore
{
    public partial class ActivateForm : Form
    {
        /// <summary>
        /// InitializeComponent also wires the Load, Click and KeyPress handlers below.
        /// </summary>
        public ActivateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by LoadDBSettings and Login. Login reopens this same connection rather than
        /// creating one, so LoadDBSettings must have run first, which the Load handler ensures.
        /// </summary>
        SQLiteConnection conn;
        /// <summary>
        /// Created in LoadDBSettings and reused for the user-count query. Login then replaces it
        /// with new commands from conn.CreateCommand, each starting with an empty parameter list.
        /// </summary>
        SQLiteCommand cmd;
        
        private void ActivateForm_Load(object sender, EventArgs e)
        {
            LoadDBSettings();
        }

        private void LoadDBSettings()
        {
            // The settings file is looked up next to the executable. A missing key yields the
            // empty default, which keeps the application directory.
            cIni Ini = new cIni(AppDomain.CurrentDomain.BaseDirectory + "settings.ini");
            string path = Ini.ReadValue("DB", "pathSqlite", "");

            string pathApp = AppDomain.CurrentDomain.BaseDirectory;

            if (path != "")
            {
                // The configured value is joined directly to the file name, so it must end with a
                // directory separator. For example, C:\Data\ gives Data
                // Source=C:\Data\shoestore.sqlite3.
                pathApp = path;
            }

            ((MainForm)this.Owner).connectionString = "Data Source=" +pathApp + "shoestore.sqlite3;Version=3;";

            // Drops the designer's default entries as well as names from an earlier load, so the
            // list holds only names read from the database.
            BoxUser.Items.Clear();

            try
            {
                // A new connection object replaces any earlier one each time settings are
                // reloaded.
                conn = new SQLiteConnection(((MainForm)this.Owner).connectionString);
                cmd = new SQLiteCommand();
                conn.Open();

                cmd.Connection = conn;

                //---------пользователи
                cmd.CommandText = "SELECT NAME FROM USERS WHERE ENABLED =1; ";
                IDataReader dataReader = cmd.ExecuteReader();
                while (dataReader.Read())
                {
                    BoxUser.Items.Add(Convert.ToString(dataReader["NAME"]));
                }

                dataReader.Close();
                // The connection is closed after loading; Login opens it again when needed.
                conn.Close();

                // With no enabled users the combo stays empty and has no selection.
                if (BoxUser.Items.Count > 0) BoxUser.SelectedIndex = 0;
            }
            
            catch (SQLiteException)
            {
                conn.Close();
                System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Login();
        }

        void Login()
        {
            try
            {
                conn.Open();
                cmd.Connection = conn;
                // Counts enabled users in group 1. When there are none, the password check below
                // is skipped entirely.
                cmd.CommandText = "SELECT COUNT (*) FROM Users WHERE ENABLED = 1 AND ID_GROUP = 1; ";
                IDataReader dataReader;

                if (Convert.ToInt16(cmd.ExecuteScalar()) == 0)
                {
                    ((MainForm)this.Owner).UserNot = false;
                    conn.Close();
                    this.Close();
                }
                else
                {
                    cmd = conn.CreateCommand();
                    cmd.CommandText = "SELECT * FROM Users WHERE Name = @name AND ENABLED = 1;";
                    // BoxUser.Text is used rather than the selected item, so a name typed into the
                    // combo is matched as well.
                    cmd.Parameters.AddWithValue("@name", BoxUser.Text);
                    dataReader = cmd.ExecuteReader();
                    bool found = false;
                    // Several enabled rows may share a name. The loop stops at the first row whose
                    // stored password matches, leaving the reader on that row for the reads below.
                    while (!found && dataReader.Read())
                        found = UserForm.CheckPassword(textPassword.Text, Convert.ToString(dataReader["PASSWORD"]));
                    if (found)
                    {
                        string groupId = Convert.ToString(dataReader["ID_GROUP"]);
                        string storedPassword = Convert.ToString(dataReader["PASSWORD"]);
                        string userId = Convert.ToString(dataReader["ID"]);
                        // The reader is closed before the same connection runs further commands.
                        dataReader.Close();
                        // пароль, записанный открытым текстом, заменяем его хэшем
                        if (!storedPassword.StartsWith("PBKDF2:"))
                        {
                            // The rewrite is keyed by the matched row's ID, so only that account
                            // changes. It stores a hash of the password just accepted.
                            cmd = conn.CreateCommand();
                            cmd.CommandText = "UPDATE USERS SET PASSWORD = @password WHERE ID = @id;";
                            cmd.Parameters.AddWithValue("@password", UserForm.HashPassword(textPassword.Text));
                            cmd.Parameters.AddWithValue("@id", userId);
                            cmd.ExecuteNonQuery();
                        }
                        ((MainForm)this.Owner).UserNot = false;
                        ((MainForm)this.Owner).ActivUser = BoxUser.Text;
                        // The group row decides what the owner shows. If no row has this ID, all
                        // visibility and flag members keep their previous values.
                        cmd = conn.CreateCommand();
                        cmd.CommandText = "SELECT * FROM USER_GROUP WHERE ID = @id ;";
                        cmd.Parameters.AddWithValue("@id", groupId);
                        dataReader = cmd.ExecuteReader();
                        if (dataReader.Read())
                        {
                            // Each column is compared with 1: the value 1 shows the member and any
                            // other number hides it. A null or non-numeric value throws from
                            // Convert.ToInt16, and the SQLiteException handler does not catch
                            // that.
                            if (Convert.ToInt16(dataReader["D1"]) == 1) ((MainForm)this.Owner).D1.Visible = true;
                            else ((MainForm)this.Owner).D1.Visible = false;
                            if (Convert.ToInt16(dataReader["D2"]) == 1) ((MainForm)this.Owner).D2.Visible = true;
                            else ((MainForm)this.Owner).D2.Visible = false;
                            // D3 also governs D300 and D301, so those three members follow one
                            // column.
                            if (Convert.ToInt16(dataReader["D3"]) == 1)
                            {
                                ((MainForm)this.Owner).D3.Visible = true;
                                ((MainForm)this.Owner).D300.Visible = true;
                                ((MainForm)this.Owner).D301.Visible = true;
                            }
                            else
                            {
                                ((MainForm)this.Owner).D3.Visible = false;
                                ((MainForm)this.Owner).D300.Visible = false;
                                ((MainForm)this.Owner).D301.Visible = false;
                            }
                            if (Convert.ToInt16(dataReader["D4"]) == 1) ((MainForm)this.Owner).D4.Visible = true;
                            else ((MainForm)this.Owner).D4.Visible = false;
                            if (Convert.ToInt16(dataReader["D5"]) == 1) ((MainForm)this.Owner).D5.Visible = true;
                            else ((MainForm)this.Owner).D5.Visible = false;
                            if (Convert.ToInt16(dataReader["D6"]) == 1) ((MainForm)this.Owner).D6.Visible = true;
                            else ((MainForm)this.Owner).D6.Visible = false;
                            if (Convert.ToInt16(dataReader["D7"]) == 1) ((MainForm)this.Owner).D7.Visible = true;
                            else ((MainForm)this.Owner).D7.Visible = false;
                            if (Convert.ToInt16(dataReader["D8"]) == 1) ((MainForm)this.Owner).D8.Visible = true;
                            else ((MainForm)this.Owner).D8.Visible = false;
                            if (Convert.ToInt16(dataReader["D9"]) == 1) ((MainForm)this.Owner).D9.Visible = true;
                            else ((MainForm)this.Owner).D9.Visible = false;
                            if (Convert.ToInt16(dataReader["D10"]) == 1) ((MainForm)this.Owner).D10.Visible = true;
                            else ((MainForm)this.Owner).D10.Visible = false;
                            if (Convert.ToInt16(dataReader["D11"]) == 1) ((MainForm)this.Owner).D11.Visible = true;
                            else ((MainForm)this.Owner).D11.Visible = false;
                            if (Convert.ToInt16(dataReader["D12"]) == 1) ((MainForm)this.Owner).D12.Visible = true;
                            else ((MainForm)this.Owner).D12.Visible = false;
                            if (Convert.ToInt16(dataReader["D13"]) == 1) ((MainForm)this.Owner).D13.Visible = true;
                            else ((MainForm)this.Owner).D13.Visible = false;
                            if (Convert.ToInt16(dataReader["D14"]) == 1) ((MainForm)this.Owner).D14.Visible = true;
                            else ((MainForm)this.Owner).D14.Visible = false;
                            if (Convert.ToInt16(dataReader["D15"]) == 1) ((MainForm)this.Owner).D15.Visible = true;
                            else ((MainForm)this.Owner).D15.Visible = false;
                            if (Convert.ToInt16(dataReader["D16"]) == 1) ((MainForm)this.Owner).D16.Visible = true;
                            else ((MainForm)this.Owner).D16.Visible = false;
                            if (Convert.ToInt16(dataReader["D17"]) == 1) ((MainForm)this.Owner).D17.Visible = true;
                            else ((MainForm)this.Owner).D17.Visible = false;
                            if (Convert.ToInt16(dataReader["D18"]) == 1) ((MainForm)this.Owner).D18.Visible = true;
                            else ((MainForm)this.Owner).D18.Visible = false;
                            if (Convert.ToInt16(dataReader["D19"]) == 1) ((MainForm)this.Owner).D19.Visible = true;
                            else ((MainForm)this.Owner).D19.Visible = false;
                            ((MainForm)this.Owner).D20.Visible = false;
                            ((MainForm)this.Owner).D21.Visible = false;
                            // The two lines above hide D20 and D21 for every group; no D20 or D21
                            // column is read.
                            if (Convert.ToInt16(dataReader["D22"]) == 1) ((MainForm)this.Owner).D22.Visible = true;
                            else ((MainForm)this.Owner).D22.Visible = false;
                            if (Convert.ToInt16(dataReader["D23"]) == 1) ((MainForm)this.Owner).D23.Visible = true;
                            else ((MainForm)this.Owner).D23.Visible = false;
                            if (Convert.ToInt16(dataReader["D24"]) == 1) ((MainForm)this.Owner).D24.Visible = true;
                            else ((MainForm)this.Owner).D24.Visible = false;
                            // D25 to D30 set boolean fields on the owner instead of Visible.
                            if (Convert.ToInt16(dataReader["D25"]) == 1) ((MainForm)this.Owner).operPay = true;
                            else ((MainForm)this.Owner).operPay = false;
                            if (Convert.ToInt16(dataReader["D26"]) == 1) ((MainForm)this.Owner).operReturn = true;
                            else ((MainForm)this.Owner).operReturn = false;
                            if (Convert.ToInt16(dataReader["D27"]) == 1) ((MainForm)this.Owner).operChange = true;
                            else ((MainForm)this.Owner).operChange = false;
                            if (Convert.ToInt16(dataReader["D28"]) == 1) ((MainForm)this.Owner).nakPost = true;
                            else ((MainForm)this.Owner).nakPost = false;
                            if (Convert.ToInt16(dataReader["D29"]) == 1) ((MainForm)this.Owner).nakPerem = true;
                            else ((MainForm)this.Owner).nakPerem = false;
                            if (Convert.ToInt16(dataReader["D30"]) == 1) ((MainForm)this.Owner).nakSpis = true;
                            else ((MainForm)this.Owner).nakSpis = false;
                        }
                        // On success the form closes, and the Close after the if block then runs
                        // on an already closed connection.
                        dataReader.Close();
                        conn.Close();
                        this.Close();
                    }
                    else
                    {
                        dataReader.Close();
                        // A wrong password or an unknown name leaves the form open for another
                        // try.
                        System.Windows.Forms.MessageBox.Show("Неверный пользователь или пароль");
                    }
                }

                // Reached on every path that did not throw, including after this.Close(). Closing
                // an already closed connection has no effect.
                conn.Close();
            }
            
            catch (SQLiteException)
            {
                conn.Close();
                System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
            }
            
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the reload below runs only after it closes and picks up any
            // new path.
            SettingsDBForm frm = new SettingsDBForm();
            frm.ShowDialog(this);
            LoadDBSettings();
        }

        private void textPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is carriage return, so Enter in the password box submits like the OK
            // button.
            if (e.KeyChar == (char)13)
            {
                Login();
            }
        }

    }
}
