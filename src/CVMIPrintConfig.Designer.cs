namespace ZalvoBex
{
    partial class CVMIPrintConfig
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
            this.txtPaperWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPaperHeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMarginLeft = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMarginRight = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMarginTop = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMarginBottom = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTitleSize = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBodySize = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRows = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHeaderSize = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbHeaderAlign = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkHeaderShow = new System.Windows.Forms.CheckBox();
            this.txtFooter = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtFooterSize = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbFooterAlign = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkFooterShow = new System.Windows.Forms.CheckBox();
            this.cbPageNumAlign = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbPageNumStyle = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkPageNumShow = new System.Windows.Forms.CheckBox();
            this.chkExportTW = new System.Windows.Forms.CheckBox();
            this.chkExportFW = new System.Windows.Forms.CheckBox();
            this.chkExportWaveR = new System.Windows.Forms.CheckBox();
            this.chkExportWaveC = new System.Windows.Forms.CheckBox();
            this.chkExportWaveV = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtPaperWidth
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "纸张宽(mm)：";
            this.txtPaperWidth.Location = new System.Drawing.Point(106, 12);
            this.txtPaperWidth.Size = new System.Drawing.Size(140, 21);
            this.txtPaperWidth.Name = "txtPaperWidth";
            this.txtPaperWidth.TabIndex = 0;
            this.txtPaperWidth.Text = "210";
            this.txtPaperWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtPaperHeight
            // 
            this.label2.Location = new System.Drawing.Point(272, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "纸张高(mm)：";
            this.txtPaperHeight.Location = new System.Drawing.Point(366, 12);
            this.txtPaperHeight.Size = new System.Drawing.Size(140, 21);
            this.txtPaperHeight.Name = "txtPaperHeight";
            this.txtPaperHeight.TabIndex = 1;
            this.txtPaperHeight.Text = "297";
            this.txtPaperHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtMarginLeft
            // 
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "左边距(mm)：";
            this.txtMarginLeft.Location = new System.Drawing.Point(106, 40);
            this.txtMarginLeft.Size = new System.Drawing.Size(140, 21);
            this.txtMarginLeft.Name = "txtMarginLeft";
            this.txtMarginLeft.TabIndex = 2;
            this.txtMarginLeft.Text = "20";
            this.txtMarginLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtMarginRight
            // 
            this.label4.Location = new System.Drawing.Point(272, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "右边距(mm)：";
            this.txtMarginRight.Location = new System.Drawing.Point(366, 40);
            this.txtMarginRight.Size = new System.Drawing.Size(140, 21);
            this.txtMarginRight.Name = "txtMarginRight";
            this.txtMarginRight.TabIndex = 3;
            this.txtMarginRight.Text = "20";
            this.txtMarginRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtMarginTop
            // 
            this.label5.Location = new System.Drawing.Point(12, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "上边距(mm)：";
            this.txtMarginTop.Location = new System.Drawing.Point(106, 68);
            this.txtMarginTop.Size = new System.Drawing.Size(140, 21);
            this.txtMarginTop.Name = "txtMarginTop";
            this.txtMarginTop.TabIndex = 4;
            this.txtMarginTop.Text = "25";
            this.txtMarginTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtMarginBottom
            // 
            this.label6.Location = new System.Drawing.Point(272, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "下边距(mm)：";
            this.txtMarginBottom.Location = new System.Drawing.Point(366, 68);
            this.txtMarginBottom.Size = new System.Drawing.Size(140, 21);
            this.txtMarginBottom.Name = "txtMarginBottom";
            this.txtMarginBottom.TabIndex = 5;
            this.txtMarginBottom.Text = "25";
            this.txtMarginBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtTitle
            // 
            this.label7.Location = new System.Drawing.Point(12, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "报告标题：";
            this.txtTitle.Location = new System.Drawing.Point(106, 96);
            this.txtTitle.Size = new System.Drawing.Size(140, 21);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.TabIndex = 6;
            this.txtTitle.Text = "爆破振动测试报告";
            // 
            // txtTitleSize
            // 
            this.label8.Location = new System.Drawing.Point(272, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "标题字号：";
            this.txtTitleSize.Location = new System.Drawing.Point(366, 96);
            this.txtTitleSize.Size = new System.Drawing.Size(140, 21);
            this.txtTitleSize.Name = "txtTitleSize";
            this.txtTitleSize.TabIndex = 7;
            this.txtTitleSize.Text = "24";
            this.txtTitleSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtBodySize
            // 
            this.label9.Location = new System.Drawing.Point(12, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.Text = "正文字号：";
            this.txtBodySize.Location = new System.Drawing.Point(106, 124);
            this.txtBodySize.Size = new System.Drawing.Size(140, 21);
            this.txtBodySize.Name = "txtBodySize";
            this.txtBodySize.TabIndex = 8;
            this.txtBodySize.Text = "12";
            this.txtBodySize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtRows
            // 
            this.label10.Location = new System.Drawing.Point(272, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "表格行数：";
            this.txtRows.Location = new System.Drawing.Point(366, 124);
            this.txtRows.Size = new System.Drawing.Size(140, 21);
            this.txtRows.Name = "txtRows";
            this.txtRows.TabIndex = 9;
            this.txtRows.Text = "20";
            this.txtRows.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // txtHeader
            // 
            this.label11.Location = new System.Drawing.Point(12, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.Text = "页眉：";
            this.txtHeader.Location = new System.Drawing.Point(106, 152);
            this.txtHeader.Size = new System.Drawing.Size(140, 21);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.TabIndex = 10;
            // 
            // txtHeaderSize
            // 
            this.label12.Location = new System.Drawing.Point(272, 155);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.Text = "页眉字号：";
            this.txtHeaderSize.Location = new System.Drawing.Point(366, 152);
            this.txtHeaderSize.Size = new System.Drawing.Size(140, 21);
            this.txtHeaderSize.Name = "txtHeaderSize";
            this.txtHeaderSize.TabIndex = 11;
            this.txtHeaderSize.Text = "12";
            this.txtHeaderSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // cbHeaderAlign
            // 
            this.label13.Location = new System.Drawing.Point(12, 183);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 20);
            this.label13.Text = "页眉对齐：";
            this.cbHeaderAlign.Location = new System.Drawing.Point(106, 180);
            this.cbHeaderAlign.Size = new System.Drawing.Size(140, 21);
            this.cbHeaderAlign.Name = "cbHeaderAlign";
            this.cbHeaderAlign.TabIndex = 12;
            this.cbHeaderAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeaderAlign.Items.AddRange(new object[] { "左对齐", "居中", "右对齐" });
            // 
            // chkHeaderShow
            // 
            this.chkHeaderShow.Location = new System.Drawing.Point(272, 180);
            this.chkHeaderShow.Size = new System.Drawing.Size(120, 22);
            this.chkHeaderShow.Text = "显示页眉";
            this.chkHeaderShow.Checked = true;
            this.chkHeaderShow.Name = "chkHeaderShow";
            this.chkHeaderShow.TabIndex = 13;
            // 
            // txtFooter
            // 
            this.label14.Location = new System.Drawing.Point(12, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 20);
            this.label14.Text = "页脚：";
            this.txtFooter.Location = new System.Drawing.Point(106, 208);
            this.txtFooter.Size = new System.Drawing.Size(140, 21);
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.TabIndex = 14;
            // 
            // txtFooterSize
            // 
            this.label15.Location = new System.Drawing.Point(272, 211);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 20);
            this.label15.Text = "页脚字号：";
            this.txtFooterSize.Location = new System.Drawing.Point(366, 208);
            this.txtFooterSize.Size = new System.Drawing.Size(140, 21);
            this.txtFooterSize.Name = "txtFooterSize";
            this.txtFooterSize.TabIndex = 15;
            this.txtFooterSize.Text = "12";
            this.txtFooterSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // cbFooterAlign
            // 
            this.label16.Location = new System.Drawing.Point(12, 239);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 20);
            this.label16.Text = "页脚对齐：";
            this.cbFooterAlign.Location = new System.Drawing.Point(106, 236);
            this.cbFooterAlign.Size = new System.Drawing.Size(140, 21);
            this.cbFooterAlign.Name = "cbFooterAlign";
            this.cbFooterAlign.TabIndex = 16;
            this.cbFooterAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFooterAlign.Items.AddRange(new object[] { "左对齐", "居中", "右对齐" });
            // 
            // chkFooterShow
            // 
            this.chkFooterShow.Location = new System.Drawing.Point(272, 236);
            this.chkFooterShow.Size = new System.Drawing.Size(120, 22);
            this.chkFooterShow.Text = "显示页脚";
            this.chkFooterShow.Checked = true;
            this.chkFooterShow.Name = "chkFooterShow";
            this.chkFooterShow.TabIndex = 17;
            // 
            // cbPageNumAlign
            // 
            this.label17.Location = new System.Drawing.Point(12, 267);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 20);
            this.label17.Text = "页码对齐：";
            this.cbPageNumAlign.Location = new System.Drawing.Point(106, 264);
            this.cbPageNumAlign.Size = new System.Drawing.Size(140, 21);
            this.cbPageNumAlign.Name = "cbPageNumAlign";
            this.cbPageNumAlign.TabIndex = 18;
            this.cbPageNumAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageNumAlign.Items.AddRange(new object[] { "左对齐", "居中", "右对齐" });
            // 
            // cbPageNumStyle
            // 
            this.label18.Location = new System.Drawing.Point(272, 267);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 20);
            this.label18.Text = "页码样式：";
            this.cbPageNumStyle.Location = new System.Drawing.Point(366, 264);
            this.cbPageNumStyle.Size = new System.Drawing.Size(140, 21);
            this.cbPageNumStyle.Name = "cbPageNumStyle";
            this.cbPageNumStyle.TabIndex = 19;
            this.cbPageNumStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageNumStyle.Items.AddRange(new object[] { "1", "-1-", "第1页", "第1页 共1页" });
            // 
            // chkPageNumShow
            // 
            this.chkPageNumShow.Location = new System.Drawing.Point(12, 292);
            this.chkPageNumShow.Size = new System.Drawing.Size(120, 22);
            this.chkPageNumShow.Text = "显示页码";
            this.chkPageNumShow.Checked = true;
            this.chkPageNumShow.Name = "chkPageNumShow";
            this.chkPageNumShow.TabIndex = 20;
            // 
            // chkExportTW
            // 
            this.chkExportTW.Location = new System.Drawing.Point(12, 320);
            this.chkExportTW.Size = new System.Drawing.Size(120, 22);
            this.chkExportTW.Text = "时域曲线";
            this.chkExportTW.Checked = true;
            this.chkExportTW.Name = "chkExportTW";
            this.chkExportTW.TabIndex = 21;
            // 
            // chkExportFW
            // 
            this.chkExportFW.Location = new System.Drawing.Point(272, 320);
            this.chkExportFW.Size = new System.Drawing.Size(120, 22);
            this.chkExportFW.Text = "频域曲线";
            this.chkExportFW.Checked = false;
            this.chkExportFW.Name = "chkExportFW";
            this.chkExportFW.TabIndex = 22;
            // 
            // chkExportWaveR
            // 
            this.chkExportWaveR.Location = new System.Drawing.Point(12, 348);
            this.chkExportWaveR.Size = new System.Drawing.Size(120, 22);
            this.chkExportWaveR.Text = "径向";
            this.chkExportWaveR.Checked = true;
            this.chkExportWaveR.Name = "chkExportWaveR";
            this.chkExportWaveR.TabIndex = 23;
            // 
            // chkExportWaveC
            // 
            this.chkExportWaveC.Location = new System.Drawing.Point(272, 348);
            this.chkExportWaveC.Size = new System.Drawing.Size(120, 22);
            this.chkExportWaveC.Text = "切向";
            this.chkExportWaveC.Checked = true;
            this.chkExportWaveC.Name = "chkExportWaveC";
            this.chkExportWaveC.TabIndex = 24;
            // 
            // chkExportWaveV
            // 
            this.chkExportWaveV.Location = new System.Drawing.Point(12, 376);
            this.chkExportWaveV.Size = new System.Drawing.Size(120, 22);
            this.chkExportWaveV.Text = "竖向";
            this.chkExportWaveV.Checked = true;
            this.chkExportWaveV.Name = "chkExportWaveV";
            this.chkExportWaveV.TabIndex = 25;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(352, 410);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 26;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(433, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "取消";
            // 
            // CVMIPrintConfig
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 448);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPaperWidth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPaperHeight);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMarginLeft);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMarginRight);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMarginTop);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMarginBottom);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTitleSize);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtBodySize);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtRows);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtHeaderSize);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbHeaderAlign);
            this.Controls.Add(this.chkHeaderShow);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtFooter);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtFooterSize);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbFooterAlign);
            this.Controls.Add(this.chkFooterShow);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbPageNumAlign);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cbPageNumStyle);
            this.Controls.Add(this.chkPageNumShow);
            this.Controls.Add(this.chkExportTW);
            this.Controls.Add(this.chkExportFW);
            this.Controls.Add(this.chkExportWaveR);
            this.Controls.Add(this.chkExportWaveC);
            this.Controls.Add(this.chkExportWaveV);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CVMIPrintConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "页面设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtPaperWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPaperHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMarginLeft;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMarginRight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMarginTop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMarginBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTitleSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBodySize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtRows;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtHeaderSize;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbHeaderAlign;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkHeaderShow;
        private System.Windows.Forms.TextBox txtFooter;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtFooterSize;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbFooterAlign;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkFooterShow;
        private System.Windows.Forms.ComboBox cbPageNumAlign;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbPageNumStyle;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chkPageNumShow;
        private System.Windows.Forms.CheckBox chkExportTW;
        private System.Windows.Forms.CheckBox chkExportFW;
        private System.Windows.Forms.CheckBox chkExportWaveR;
        private System.Windows.Forms.CheckBox chkExportWaveC;
        private System.Windows.Forms.CheckBox chkExportWaveV;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
