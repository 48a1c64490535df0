namespace ZalvoBex
{
    partial class MELVOROVectorCompose
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblMaxVector = new System.Windows.Forms.Label();
            this.vmiTimeWave1 = new ZalvoBex.VMITimeWave();
            this.vmiFreqWave1 = new ZalvoBex.VMIFreqWave();
            this.SuspendLayout();
            // 
            // lblMaxVector
            // 
            this.lblMaxVector.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMaxVector.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblMaxVector.Name = "lblMaxVector";
            this.lblMaxVector.Size = new System.Drawing.Size(900, 28);
            this.lblMaxVector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vmiTimeWave1
            // 
            this.vmiTimeWave1.Location = new System.Drawing.Point(0, 28);
            this.vmiTimeWave1.m_channelId = 3;
            this.vmiTimeWave1.Name = "vmiTimeWave1";
            this.vmiTimeWave1.Size = new System.Drawing.Size(900, 250);
            this.vmiTimeWave1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // vmiFreqWave1
            // 
            this.vmiFreqWave1.Location = new System.Drawing.Point(0, 278);
            this.vmiFreqWave1.m_channelId = 3;
            this.vmiFreqWave1.Name = "vmiFreqWave1";
            this.vmiFreqWave1.Size = new System.Drawing.Size(900, 250);
            this.vmiFreqWave1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // MELVOROVectorCompose
            // 
            this.ClientSize = new System.Drawing.Size(900, 528);
            this.Controls.Add(this.vmiFreqWave1);
            this.Controls.Add(this.vmiTimeWave1);
            this.Controls.Add(this.lblMaxVector);
            this.MinimizeBox = false;
            this.Name = "MELVOROVectorCompose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "矢量合成";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MELVOROVectorCompose_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblMaxVector;
        private ZalvoBex.VMITimeWave vmiTimeWave1;
        private ZalvoBex.VMIFreqWave vmiFreqWave1;
    }
}
