/*
 * Status window whose label shows the message given to its constructor instead of the designer
 * default.
 */
using System.Windows.Forms;

namespace MMSProcessManager.Views
{
    public partial class MMSServiceStatusView : Form
    {
        public MMSServiceStatusView(string statusMessage)
        {
            InitializeComponent();
            this.labelStatus.Text = statusMessage;
        }
    }
}
