/*
 * A dialog that shows the controller's three wave settings as text and, on OK, parses them, writes
 * them back into the m_sysConfig object the controller holds and saves that object.
 */
using System;
using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// Edits the controller's CVMISysConfig; OK stores the values and saves app.cfg.
    /// </summary>
    public partial class MELVOROFrmSysConfig : Form
    {
        private CVMIController controller;

        public MELVOROFrmSysConfig(ref object ctrl)
        {
            InitializeComponent();
            // The caller passes the controller boxed in an object; anything that is not a
            // CVMIController fails this cast when the form is built.
            controller = (CVMIController)ctrl;
            txtMultipleUnit.Text = controller.m_sysConfig.waveMultipleUnit.ToString();
            txtMoveLRStep.Text = controller.m_sysConfig.waveMoveLRStep.ToString();
            txtMoveUDStep.Text = controller.m_sysConfig.waveMoveUDStep.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            float multipleUnit;
            int moveLRStep, moveUDStep;
            // All three must parse before anything is stored, so one bad entry leaves the config
            // untouched and the dialog open; "1.5" as a step, for example, fails int.TryParse.
            if (!float.TryParse(txtMultipleUnit.Text.Trim(), out multipleUnit)
                || !int.TryParse(txtMoveLRStep.Text.Trim(), out moveLRStep)
                || !int.TryParse(txtMoveUDStep.Text.Trim(), out moveUDStep))
            {
                MessageBox.Show("请输入数字！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            controller.m_sysConfig.waveMultipleUnit = multipleUnit;
            controller.m_sysConfig.waveMoveLRStep = moveLRStep;
            controller.m_sysConfig.waveMoveUDStep = moveUDStep;
            controller.m_sysConfig.Save();
            // Setting DialogResult on a dialog shown modally closes it with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
