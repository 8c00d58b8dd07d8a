using System.Windows.Forms;

namespace ShoeStore
{
    public partial class FormReports : Form
    {
        public FormReports()
        {
            InitializeComponent();
            // When the report is shown, moves the caret to the start so it opens scrolled to the
            // top.
            Shown += (s, e) => { ReportsBox.Select(0, 0); ReportsBox.ScrollToCaret(); };
        }
    }
}
