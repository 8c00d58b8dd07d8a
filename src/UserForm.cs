/*
 * Adds or edits a USERS row and holds the password hashing used for it. HashPassword builds a
 * PBKDF2-SHA256 string with a new 16-byte salt and 10000 iterations, and CheckPassword recomputes
 * it with the stored salt. Saving needs a MainForm owner, both for the connection string and for
 * listViewUserGroup, whose item order must match BoxAccess.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.Cryptography;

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

        // Пароль хранится как "PBKDF2:соль:хэш" (Base64), не открытым текстом
        public static string HashPassword(string password)
        {
            // Rfc2898DeriveBytes creates the random salt and exposes it through kdf.Salt, so two
            // calls with the same password give different strings.
            var kdf = new Rfc2898DeriveBytes(password, 16, 10000, HashAlgorithmName.SHA256);
            return "PBKDF2:" + Convert.ToBase64String(kdf.Salt) + ":" + Convert.ToBase64String(kdf.GetBytes(32));
        }

        // Пароль, записанный до хэширования, сравнивается как есть
        public static bool CheckPassword(string password, string stored)
        {
            string[] parts = stored.Split(':');
            // Any value that does not split into exactly three parts tagged PBKDF2 is compared as
            // plain text.
            if (parts.Length != 3 || parts[0] != "PBKDF2") return password == stored;
            var kdf = new Rfc2898DeriveBytes(password, Convert.FromBase64String(parts[1]), 10000, HashAlgorithmName.SHA256);
            // The iteration count and key length here must match HashPassword, or correct
            // passwords will stop matching.
            return Convert.ToBase64String(kdf.GetBytes(32)) == parts[2];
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
                    // пустое поле пароля оставляет прежний пароль
                    cmd.CommandText = "UPDATE USERS SET NAME = @NAME, " + (BoxPassword.Text != "" ? "PASSWORD = @PASSWORD, " : "") + "ID_GROUP = @ID_GROUP WHERE ID = @ID;";
                    cmd.Parameters.AddWithValue("ID", UserID);
                }
                else
                    cmd.CommandText = "INSERT INTO USERS (ID,NAME,PASSWORD,ID_GROUP,ENABLED) VALUES ((SELECT IFNULL(MAX(ID),0)+1 FROM USERS),@NAME,@PASSWORD,@ID_GROUP,1);";
                cmd.Parameters.AddWithValue("NAME", BoxUserName.Text);
                // The password is always bound and hashed. When editing with an empty box, the SQL
                // text has no @PASSWORD, so this value goes unused; a new user with an empty box
                // gets the hash of "".
                cmd.Parameters.AddWithValue("PASSWORD", HashPassword(BoxPassword.Text));
                // ID группы: BoxAccess заполнен в порядке listViewUserGroup владельца
                cmd.Parameters.AddWithValue("ID_GROUP", Convert.ToInt32(((MainForm)this.Owner).listViewUserGroup.Items[BoxAccess.SelectedIndex].SubItems[1].Text));
                cmd.ExecuteNonQuery();
                sqlt.Close();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SQLiteException)
            {
                // The connection is closed here as well, because the error can occur after Open
                // has already succeeded.
                sqlt.Close();
                MessageBox.Show("Ошибка подключения к базе данных");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
