using System;
using System.Windows.Forms;

namespace ShoeStore
{
    public partial class FormPays : Form
    {
        public FormPays()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets ispays on the owner before closing with OK, so Owner must be a MainForm.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ((MainForm)this.Owner).ispays = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
