using System.Reflection;
using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// The help window: the program's name, its version and how it is used.
    /// </summary>
    public partial class CVMIFrmHelp : Form
    {
        public CVMIFrmHelp()
        {
            InitializeComponent();
            lblVersion.Text = "版本：" + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
