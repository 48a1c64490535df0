using System;
using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// Shows the vector sum channel (index 3) that the loader computes: its time curve, its
    /// spectrum and the peak vector velocity with its time.
    /// </summary>
    public partial class MELVOROVectorCompose : Form
    {
        private CVMIController controller;
        private int mainChnIdx;

        public MELVOROVectorCompose(ref object ctrl)
        {
            InitializeComponent();
            controller = (CVMIController)ctrl;
            // Clicking a curve makes channel 3 current in the controller; the main window's
            // selection is put back when this window closes.
            mainChnIdx = controller.m_curChnIdx;
            vmiTimeWave1.reset(ref ctrl);
            vmiFreqWave1.reset(ref ctrl);
            if (controller.vmiData == null) return;
            float maxVector = controller.vmiData.getMaxVectorVelocity();
            float maxTime = controller.m_curPoint.chns[3].m_MaxVelocitySeq * controller.vmiData.fileInfo.m_sampleInterval;
            lblMaxVector.Text = string.Format("合成最大速度：{0:F3} cm/s    时刻：{1:F1} ms", maxVector, maxTime);
        }

        private void MELVOROVectorCompose_FormClosed(object sender, FormClosedEventArgs e)
        {
            controller.m_curChnIdx = mainChnIdx;
        }
    }
}
