namespace ZalvoBex
{
    partial class VMITimeWave
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBoxRight = new System.Windows.Forms.PictureBox();
            this.pictureBoxGraph = new System.Windows.Forms.PictureBox();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRIExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRICompress = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuRIMoveLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRIMoveRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuRISWaveCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRIWavePartSetStart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRIWavePartSetEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRIWavePartCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRICancelWavePartCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuRIRecoveryPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxLeft = new System.Windows.Forms.PictureBox();
            this.pictureBoxBottom = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxRight
            // 
            this.pictureBoxRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxRight.BackColor = System.Drawing.Color.White;
            this.pictureBoxRight.ErrorImage = null;
            this.pictureBoxRight.InitialImage = null;
            this.pictureBoxRight.Location = new System.Drawing.Point(350, 0);
            this.pictureBoxRight.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxRight.MinimumSize = new System.Drawing.Size(100, 0);
            this.pictureBoxRight.Name = "pictureBoxRight";
            this.pictureBoxRight.Size = new System.Drawing.Size(100, 120);
            this.pictureBoxRight.TabIndex = 19;
            this.pictureBoxRight.TabStop = false;
            this.pictureBoxRight.DoubleClick += new System.EventHandler(this.pictureBoxRight_DoubleClick);
            this.pictureBoxRight.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxRight_Paint);
            // 
            // pictureBoxGraph
            // 
            this.pictureBoxGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxGraph.BackColor = System.Drawing.Color.White;
            this.pictureBoxGraph.ContextMenuStrip = this.contextMenu;
            this.pictureBoxGraph.ErrorImage = null;
            this.pictureBoxGraph.InitialImage = null;
            this.pictureBoxGraph.Location = new System.Drawing.Point(70, 0);
            this.pictureBoxGraph.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxGraph.Name = "pictureBoxGraph";
            this.pictureBoxGraph.Size = new System.Drawing.Size(280, 120);
            this.pictureBoxGraph.TabIndex = 18;
            this.pictureBoxGraph.TabStop = false;
            this.pictureBoxGraph.DoubleClick += new System.EventHandler(this.pictureBoxRight_DoubleClick);
            this.pictureBoxGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraph_MouseMove);
            this.pictureBoxGraph.Click += new System.EventHandler(this.pictureBoxGraph_Click);
            this.pictureBoxGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGraph_Paint);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRIExpand,
            this.menuRICompress,
            this.toolStripSeparator1,
            this.menuRIMoveLeft,
            this.menuRIMoveRight,
            this.toolStripSeparator2,
            this.menuRISWaveCut,
            this.toolStripSeparator3,
            this.menuRIRecoveryPoint});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(149, 154);
            // 
            // menuRIExpand
            // 
            this.menuRIExpand.Name = "menuRIExpand";
            this.menuRIExpand.Size = new System.Drawing.Size(148, 22);
            this.menuRIExpand.Text = "波形扩展";
            this.menuRIExpand.Click += new System.EventHandler(this.menuRIExpand_Click);
            // 
            // menuRICompress
            // 
            this.menuRICompress.Name = "menuRICompress";
            this.menuRICompress.Size = new System.Drawing.Size(148, 22);
            this.menuRICompress.Text = "波形压缩";
            this.menuRICompress.Click += new System.EventHandler(this.menuRICompress_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // menuRIMoveLeft
            // 
            this.menuRIMoveLeft.Name = "menuRIMoveLeft";
            this.menuRIMoveLeft.Size = new System.Drawing.Size(148, 22);
            this.menuRIMoveLeft.Text = "波形左移";
            this.menuRIMoveLeft.Click += new System.EventHandler(this.menuRIMoveLeft_Click);
            // 
            // menuRIMoveRight
            // 
            this.menuRIMoveRight.Name = "menuRIMoveRight";
            this.menuRIMoveRight.Size = new System.Drawing.Size(148, 22);
            this.menuRIMoveRight.Text = "波形右移";
            this.menuRIMoveRight.Click += new System.EventHandler(this.menuRIMoveRight_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // menuRISWaveCut
            // 
            this.menuRISWaveCut.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRIWavePartSetStart,
            this.menuRIWavePartSetEnd,
            this.menuRIWavePartCut,
            this.menuRICancelWavePartCut});
            this.menuRISWaveCut.Name = "menuRISWaveCut";
            this.menuRISWaveCut.Size = new System.Drawing.Size(148, 22);
            this.menuRISWaveCut.Text = "波形截取";
            // 
            // menuRIWavePartSetStart
            // 
            this.menuRIWavePartSetStart.Name = "menuRIWavePartSetStart";
            this.menuRIWavePartSetStart.Size = new System.Drawing.Size(136, 22);
            this.menuRIWavePartSetStart.Text = "设为起始点";
            this.menuRIWavePartSetStart.Click += new System.EventHandler(this.menuRIWavePartSetStart_Click);
            // 
            // menuRIWavePartSetEnd
            // 
            this.menuRIWavePartSetEnd.Name = "menuRIWavePartSetEnd";
            this.menuRIWavePartSetEnd.Size = new System.Drawing.Size(136, 22);
            this.menuRIWavePartSetEnd.Text = "设为结束点";
            this.menuRIWavePartSetEnd.Click += new System.EventHandler(this.menuRIWavePartSetEnd_Click);
            // 
            // menuRIWavePartCut
            // 
            this.menuRIWavePartCut.Name = "menuRIWavePartCut";
            this.menuRIWavePartCut.Size = new System.Drawing.Size(136, 22);
            this.menuRIWavePartCut.Text = "截取";
            this.menuRIWavePartCut.Click += new System.EventHandler(this.menuRIWavePartCut_Click);
            // 
            // menuRICancelWavePartCut
            // 
            this.menuRICancelWavePartCut.Name = "menuRICancelWavePartCut";
            this.menuRICancelWavePartCut.Size = new System.Drawing.Size(136, 22);
            this.menuRICancelWavePartCut.Text = "撤销";
            this.menuRICancelWavePartCut.Click += new System.EventHandler(this.menuRICancelWavePartCut_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // menuRIRecoveryPoint
            // 
            this.menuRIRecoveryPoint.Name = "menuRIRecoveryPoint";
            this.menuRIRecoveryPoint.Size = new System.Drawing.Size(148, 22);
            this.menuRIRecoveryPoint.Text = "恢复当前通道";
            this.menuRIRecoveryPoint.Click += new System.EventHandler(this.menuRIRecoveryPoint_Click);
            // 
            // pictureBoxLeft
            // 
            this.pictureBoxLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxLeft.BackColor = System.Drawing.Color.White;
            this.pictureBoxLeft.ErrorImage = null;
            this.pictureBoxLeft.InitialImage = null;
            this.pictureBoxLeft.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLeft.MinimumSize = new System.Drawing.Size(70, 0);
            this.pictureBoxLeft.Name = "pictureBoxLeft";
            this.pictureBoxLeft.Size = new System.Drawing.Size(70, 120);
            this.pictureBoxLeft.TabIndex = 17;
            this.pictureBoxLeft.TabStop = false;
            this.pictureBoxLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxLeft_Paint);
            // 
            // pictureBoxBottom
            // 
            this.pictureBoxBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxBottom.BackColor = System.Drawing.Color.White;
            this.pictureBoxBottom.ErrorImage = null;
            this.pictureBoxBottom.InitialImage = null;
            this.pictureBoxBottom.Location = new System.Drawing.Point(0, 120);
            this.pictureBoxBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxBottom.MinimumSize = new System.Drawing.Size(0, 30);
            this.pictureBoxBottom.Name = "pictureBoxBottom";
            this.pictureBoxBottom.Size = new System.Drawing.Size(450, 30);
            this.pictureBoxBottom.TabIndex = 16;
            this.pictureBoxBottom.TabStop = false;
            this.pictureBoxBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxBottom_Paint);
            // 
            // VMITimeWave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxRight);
            this.Controls.Add(this.pictureBoxLeft);
            this.Controls.Add(this.pictureBoxGraph);
            this.Controls.Add(this.pictureBoxBottom);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(450, 150);
            this.Name = "VMITimeWave";
            this.Size = new System.Drawing.Size(450, 150);
            this.Resize += new System.EventHandler(this.VMITimeWave_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxRight;
        private System.Windows.Forms.PictureBox pictureBoxGraph;
        private System.Windows.Forms.PictureBox pictureBoxLeft;
        private System.Windows.Forms.PictureBox pictureBoxBottom;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuRIMoveLeft;
        private System.Windows.Forms.ToolStripMenuItem menuRIMoveRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuRIExpand;
        private System.Windows.Forms.ToolStripMenuItem menuRICompress;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuRIRecoveryPoint;
        private System.Windows.Forms.ToolStripMenuItem menuRISWaveCut;
        private System.Windows.Forms.ToolStripMenuItem menuRIWavePartSetStart;
        private System.Windows.Forms.ToolStripMenuItem menuRIWavePartSetEnd;
        private System.Windows.Forms.ToolStripMenuItem menuRIWavePartCut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuRICancelWavePartCut;
    }
}
