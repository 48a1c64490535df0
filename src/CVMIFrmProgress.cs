using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// The progress window that ExportWord shows while it writes the report, and closes after.
    /// </summary>
    public partial class CVMIFrmProgress : Form
    {
        public CVMIFrmProgress(int min, int max)
        {
            InitializeComponent();
            progressBar1.Minimum = min;
            progressBar1.Maximum = max;
        }

        public void SetProgressBarPos(int pos)
        {
            progressBar1.Value = pos;
            progressBar1.Refresh();
        }
    }
}
