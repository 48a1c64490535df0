namespace ZalvoBex
{
    partial class MELVOROFrmSysConfig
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtMultipleUnit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMoveLRStep = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMoveUDStep = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Text = "幅值放大倍数：";
            // 
            // txtMultipleUnit
            // 
            this.txtMultipleUnit.Location = new System.Drawing.Point(150, 14);
            this.txtMultipleUnit.Name = "txtMultipleUnit";
            this.txtMultipleUnit.Size = new System.Drawing.Size(100, 21);
            this.txtMultipleUnit.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "左右移动步长(像素)：";
            // 
            // txtMoveLRStep
            // 
            this.txtMoveLRStep.Location = new System.Drawing.Point(150, 44);
            this.txtMoveLRStep.Name = "txtMoveLRStep";
            this.txtMoveLRStep.Size = new System.Drawing.Size(100, 21);
            this.txtMoveLRStep.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.Text = "上下移动步长(像素)：";
            // 
            // txtMoveUDStep
            // 
            this.txtMoveUDStep.Location = new System.Drawing.Point(150, 74);
            this.txtMoveUDStep.Name = "txtMoveUDStep";
            this.txtMoveUDStep.Size = new System.Drawing.Size(100, 21);
            this.txtMoveUDStep.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(94, 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // MELVOROFrmSysConfig
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(264, 146);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMultipleUnit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMoveLRStep);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMoveUDStep);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MELVOROFrmSysConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMultipleUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMoveLRStep;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMoveUDStep;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
