namespace ZalvoBex
{
    partial class CVMIFrmDigitalFilter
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbLowPass = new System.Windows.Forms.RadioButton();
            this.rbHighPass = new System.Windows.Forms.RadioButton();
            this.rbBandPass = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLowPass = new System.Windows.Forms.TextBox();
            this.txtHighPass = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbLowPass);
            this.groupBox1.Controls.Add(this.rbHighPass);
            this.groupBox1.Controls.Add(this.rbBandPass);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "滤波类型";
            // 
            // rbLowPass
            // 
            this.rbLowPass.Location = new System.Drawing.Point(10, 22);
            this.rbLowPass.Name = "rbLowPass";
            this.rbLowPass.Size = new System.Drawing.Size(70, 24);
            this.rbLowPass.TabIndex = 0;
            this.rbLowPass.Text = "低通";
            this.rbLowPass.CheckedChanged += new System.EventHandler(this.rbFilterType_CheckedChanged);
            // 
            // rbHighPass
            // 
            this.rbHighPass.Location = new System.Drawing.Point(90, 22);
            this.rbHighPass.Name = "rbHighPass";
            this.rbHighPass.Size = new System.Drawing.Size(70, 24);
            this.rbHighPass.TabIndex = 1;
            this.rbHighPass.Text = "高通";
            this.rbHighPass.CheckedChanged += new System.EventHandler(this.rbFilterType_CheckedChanged);
            // 
            // rbBandPass
            // 
            this.rbBandPass.Location = new System.Drawing.Point(170, 22);
            this.rbBandPass.Name = "rbBandPass";
            this.rbBandPass.Size = new System.Drawing.Size(70, 24);
            this.rbBandPass.TabIndex = 2;
            this.rbBandPass.Text = "带通";
            this.rbBandPass.CheckedChanged += new System.EventHandler(this.rbFilterType_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Text = "低通截止频率(Hz)：";
            // 
            // txtLowPass
            // 
            this.txtLowPass.Location = new System.Drawing.Point(150, 80);
            this.txtLowPass.Name = "txtLowPass";
            this.txtLowPass.Size = new System.Drawing.Size(120, 21);
            this.txtLowPass.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "高通截止频率(Hz)：";
            // 
            // txtHighPass
            // 
            this.txtHighPass.Location = new System.Drawing.Point(150, 110);
            this.txtHighPass.Name = "txtHighPass";
            this.txtHighPass.Size = new System.Drawing.Size(120, 21);
            this.txtHighPass.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 146);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // CVMIFrmDigitalFilter
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 184);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLowPass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHighPass);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CVMIFrmDigitalFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数字滤波";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbLowPass;
        private System.Windows.Forms.RadioButton rbHighPass;
        private System.Windows.Forms.RadioButton rbBandPass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLowPass;
        private System.Windows.Forms.TextBox txtHighPass;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
