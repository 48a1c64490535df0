namespace ZalvoBex
{
    partial class MELVOROFrmSaAnalyse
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
            this.lvWaveData = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lvWaveData
            // 
            this.lvWaveData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4,
            this.columnHeader5, this.columnHeader6, this.columnHeader7});
            this.lvWaveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvWaveData.FullRowSelect = true;
            this.lvWaveData.GridLines = true;
            this.lvWaveData.Name = "lvWaveData";
            this.lvWaveData.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "测点文件";
            this.columnHeader1.Width = 140;
            this.columnHeader2.Text = "距离R(m)";
            this.columnHeader3.Text = "药量Q(kg)";
            this.columnHeader4.Text = "Q^(1/3)/R";
            this.columnHeader4.Width = 80;
            this.columnHeader5.Text = "径向(cm/s)";
            this.columnHeader5.Width = 80;
            this.columnHeader6.Text = "切向(cm/s)";
            this.columnHeader6.Width = 80;
            this.columnHeader7.Text = "竖向(cm/s)";
            this.columnHeader7.Width = 80;
            // 
            // txtResult
            // 
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(600, 70);
            // 
            // MELVOROFrmSaAnalyse
            // 
            this.ClientSize = new System.Drawing.Size(600, 320);
            this.Controls.Add(this.lvWaveData);
            this.Controls.Add(this.txtResult);
            this.MinimizeBox = false;
            this.Name = "MELVOROFrmSaAnalyse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "萨氏回归分析";
            this.Load += new System.EventHandler(this.MELVOROFrmSaAnalyse_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView lvWaveData;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TextBox txtResult;
    }
}
