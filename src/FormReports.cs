using System.Windows.Forms;

namespace ShoeStore
{
    public partial class FormReports : Form
    {
        public FormReports()
        {
            InitializeComponent();
        }
    }
}
