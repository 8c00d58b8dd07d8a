/*
 * Edits the database folder stored as pathSqlite in the DB section of settings.ini, which sits in
 * the program's base directory, using the cIni class. Loading the form shows the stored value;
 * saving normalizes the path, writes it back and returns OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using aejw;

namespace ShoeStore
{
    public partial class SettingsDBForm : Form
    {
        public SettingsDBForm()
        {
            InitializeComponent();
        }

        private void SettingsDBForm_Load(object sender, EventArgs e)
        {
            cIni Ini = new cIni(AppDomain.CurrentDomain.BaseDirectory + "settings.ini");
            BoxPath.Text = Ini.ReadValue("DB", "pathSqlite", "");
        }

        // Папка базы данных (пусто - папка программы), в settings.ini с разделителем на конце
        private void button1_Click(object sender, EventArgs e)
        {
            string path = BoxPath.Text;
            // On Windows, "C:\db" becomes "C:\db\", so a file name can be appended directly. An
            // empty value stays empty instead of becoming a bare separator.
            if (path != "" && !path.EndsWith(Path.DirectorySeparatorChar.ToString())) path += Path.DirectorySeparatorChar;
            cIni Ini = new cIni(AppDomain.CurrentDomain.BaseDirectory + "settings.ini");
            Ini.WriteValue("DB", "pathSqlite", path);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
