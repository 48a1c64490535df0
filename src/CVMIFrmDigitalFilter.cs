using System;
using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// The digital filter dialog: FilterType is 1 for low pass, 2 for high pass and 3 for band
    /// pass; LowPass and HighPass are the cut-off frequencies in Hz.
    /// </summary>
    public partial class CVMIFrmDigitalFilter : Form
    {
        public int FilterType;
        public int LowPass;
        public int HighPass;

        public CVMIFrmDigitalFilter(Form owner, string lowPass, string highPass)
        {
            InitializeComponent();
            this.Owner = owner;
            txtLowPass.Text = lowPass;
            txtHighPass.Text = highPass;
            rbLowPass.Checked = true;
        }

        /// <summary>
        /// The cut-off field that the chosen filter does not use is disabled.
        /// </summary>
        private void rbFilterType_CheckedChanged(object sender, EventArgs e)
        {
            txtLowPass.Enabled = rbLowPass.Checked || rbBandPass.Checked;
            txtHighPass.Enabled = rbHighPass.Checked || rbBandPass.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            FilterType = rbLowPass.Checked ? 1 : (rbHighPass.Checked ? 2 : 3);
            if ((txtLowPass.Enabled && !int.TryParse(txtLowPass.Text.Trim(), out LowPass))
                || (txtHighPass.Enabled && !int.TryParse(txtHighPass.Text.Trim(), out HighPass)))
            {
                MessageBox.Show("请输入整数截止频率！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
