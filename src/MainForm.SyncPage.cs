/*
 * Menu click handler that retitles the form, blanks nine status labels, sets Podate3 to the
 * current time and shows the PageReplication tab.
 */
using System;
using System.Windows.Forms;

namespace ShoeStore
{
    public partial class MainForm  : Form
    {
        private void синхронизацияБДToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "Управление магазином - Синхронизация БД";
            // The labels are emptied before the tab switch, so the page opens without text left
            // from earlier use.
            labelState.Text = "";
            labelextend.Text = "";
            labelComing.Text = "";
            labelState1.Text = "";
            labelState2.Text = "";
            labelInvoice.Text = "";
            labelInvoiceList.Text = "";
            labelTovar.Text = "";
            labelClear.Text = "";
            Podate3.Value = DateTime.Now;
            tabControle.SelectedTab = PageReplication;
        }

    }
}
