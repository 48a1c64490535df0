/*
 * Shows the four project lines in text boxes on load and writes them back, trimmed, on OK. The
 * file path is rebuilt from CurPrjName on every access, so CurPrjName must be set before the form
 * loads.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// Edits data\&lt;CurPrjName&gt;\info.prj: project name, test unit, tester and location, one per
    /// line in that order.
    /// </summary>
    public partial class MELVOROFrmEditPrjInfo : Form
    {
        public string CurPrjName;

        private string PrjInfoFile
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + "data\\" + CurPrjName + "\\info.prj"; }
        }

        public MELVOROFrmEditPrjInfo()
        {
            InitializeComponent();
        }

        private void MELVOROFrmEditPrjInfo_Load(object sender, EventArgs e)
        {
            // A missing file leaves all four boxes empty, and a shorter file leaves the later ones
            // empty.
            if (!File.Exists(PrjInfoFile)) return;
            using (StreamReader sr = new StreamReader(PrjInfoFile))
            {
                txtPrjName.Text = sr.ReadLine();
                txtTestLtd.Text = sr.ReadLine();
                txtTester.Text = sr.ReadLine();
                txtLocation.Text = sr.ReadLine();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The file is rewritten whole, always as exactly four lines.
            using (StreamWriter sw = new StreamWriter(PrjInfoFile))
            {
                sw.WriteLine(txtPrjName.Text.Trim());
                sw.WriteLine(txtTestLtd.Text.Trim());
                sw.WriteLine(txtTester.Text.Trim());
                sw.WriteLine(txtLocation.Text.Trim());
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
