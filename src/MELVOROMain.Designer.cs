namespace ZalvoBex
{
    partial class MELVOROMain
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuIFile;
        private System.Windows.Forms.ToolStripMenuItem tsmOpenProject;
        private System.Windows.Forms.ToolStripMenuItem tsmSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuIOutput;
        private System.Windows.Forms.ToolStripMenuItem tsmQuit;
        private System.Windows.Forms.ToolStripMenuItem MenuIEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExpand;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCompress;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmRecoverySpot;
        private System.Windows.Forms.ToolStripMenuItem MenuIView;
        private System.Windows.Forms.ToolStripMenuItem MenuITimeCurve;
        private System.Windows.Forms.ToolStripMenuItem MenuIFreqCurve;
        private System.Windows.Forms.ToolStripMenuItem MenuITimeFreqCurve;
        private System.Windows.Forms.ToolStripMenuItem MenuIOption;
        private System.Windows.Forms.ToolStripMenuItem menuISysConfig;
        private System.Windows.Forms.ToolStripMenuItem MenuIHelp;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusBarInfo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private BSE.Windows.Forms.Panel ExplorePanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEditPrjInfo;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblTester;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblTestLtd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbPrjList;
        private System.Windows.Forms.Label label1;
        private BSE.Windows.Forms.Splitter splitter1;
        private BSE.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel wavePanel;
        private VMIFreqWave vmiFreqWave1;
        private VMITimeWave vmiTimeWave1;
        private VMIFreqWave vmiFreqWave2;
        private VMITimeWave vmiTimeWave3;
        private VMITimeWave vmiTimeWave2;
        private VMIFreqWave vmiFreqWave3;
        private System.Windows.Forms.ToolStripMenuItem MenuISingleChn;
        private System.Windows.Forms.ToolStripMenuItem MenuIMultiChn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem MenuIWaveMove;
        private System.Windows.Forms.ToolStripMenuItem MenuIWaveMoveLeft;
        private System.Windows.Forms.ToolStripMenuItem MenuIWaveMoveRight;
        private System.Windows.Forms.ToolStripMenuItem MenuIAnalyse;
        private System.Windows.Forms.ToolStripMenuItem MenuIDigitalFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuIIntegrate;
        private System.Windows.Forms.ToolStripMenuItem MenuIDifferentiate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem MenuISpectrumArgs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MenuIAutoPowerSpectrum;
        private System.Windows.Forms.ToolStripMenuItem MenuIAutoCorrelation;
        private System.Windows.Forms.ToolStripMenuItem tsmWaveCut;
        private System.Windows.Forms.ToolStripMenuItem MenuIVectorCompose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ListView lvWaveView;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tsbImport;
        private System.Windows.Forms.ToolStripButton tsbLeft;
        private System.Windows.Forms.ToolStripButton tsbRight;
        private System.Windows.Forms.ToolStripButton tsbExpand;
        private System.Windows.Forms.ToolStripButton tsbCompress;
        private System.Windows.Forms.ToolStripButton tsbIntergrade;
        private System.Windows.Forms.ToolStripButton tsbDifferentiate;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem MenuISaRegression;
        private System.Windows.Forms.ToolStripButton tsbPrintview;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tspPrintConfig;
        private System.Windows.Forms.ToolStripButton tsbExportWord;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblPrjName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateExplosion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private BSE.Windows.Forms.Panel PileArgPanel;
        private System.Windows.Forms.TextBox txtTntamount;
        private System.Windows.Forms.TextBox txtDistnc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker timeExplosion;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRangeR;
        private System.Windows.Forms.TextBox txtMaxTimeR;
        private System.Windows.Forms.TextBox txtMaxR;
        private System.Windows.Forms.TextBox txtFreqR;
        private System.Windows.Forms.TextBox txtSenseR;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtMaxTimeV;
        private System.Windows.Forms.TextBox txtMaxV;
        private System.Windows.Forms.TextBox txtFreqV;
        private System.Windows.Forms.TextBox txtSenseV;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtRangeV;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtMaxTimeC;
        private System.Windows.Forms.TextBox txtMaxC;
        private System.Windows.Forms.TextBox txtFreqC;
        private System.Windows.Forms.TextBox txtSenseC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtRangeC;
        private System.Windows.Forms.ToolStripButton tsbExportBmp;
        private System.Windows.Forms.ToolStripButton tsbFilter;
        private System.Windows.Forms.ToolStripButton tsbFreqRefine;
        private System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripButton tsbPre;
        private System.Windows.Forms.ToolStripButton tsbSpectrumView;
        private System.Windows.Forms.ToolStripButton tsbTimeView;
        private System.Windows.Forms.ToolStripButton tsbMuxView;
        private System.Windows.Forms.ToolStripButton tsbUndoAll;
        private System.Windows.Forms.ToolStripButton tsbMuxWave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem wordTsmExport;
        private System.Windows.Forms.ToolStripMenuItem bmpTsmExport;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintConfig;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintPreView;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ToolStripMenuItem menuIfftchange;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.ToolStripMenuItem tsmWaveRedo;
        private System.Windows.Forms.ToolStripMenuItem menuFillWaveView;
        private System.Windows.Forms.ToolStripMenuItem emfTsmExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel tssLoginStatus;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVOROMain));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.MenuIFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOpenProject = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuIOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.wordTsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.bmpTsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.emfTsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintPreView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCompress = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuIWaveMove = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIWaveMoveLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIWaveMoveRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmWaveCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWaveRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRecoverySpot = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIView = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIMultiChn = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuISingleChn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuITimeCurve = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIFreqCurve = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuITimeFreqCurve = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIAnalyse = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIDigitalFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuIIntegrate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIDifferentiate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.menuIfftchange = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuISpectrumArgs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuIAutoPowerSpectrum = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIAutoCorrelation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuIVectorCompose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuISaRegression = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIOption = new System.Windows.Forms.ToolStripMenuItem();
            this.menuISysConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFillWaveView = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusBarInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLoginStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ExplorePanel = new BSE.Windows.Forms.Panel();
            this.lvWaveView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPrjList = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblPrjName = new System.Windows.Forms.Label();
            this.btnEditPrjInfo = new System.Windows.Forms.Button();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblTester = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblTestLtd = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.splitter1 = new BSE.Windows.Forms.Splitter();
            this.splitter2 = new BSE.Windows.Forms.Splitter();
            this.wavePanel = new System.Windows.Forms.Panel();
            this.vmiFreqWave3 = new VMIFreqWave();
            this.vmiFreqWave2 = new VMIFreqWave();
            this.vmiTimeWave3 = new VMITimeWave();
            this.vmiTimeWave2 = new VMITimeWave();
            this.vmiFreqWave1 = new VMIFreqWave();
            this.vmiTimeWave1 = new VMITimeWave();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tspPrintConfig = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintview = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbExportWord = new System.Windows.Forms.ToolStripButton();
            this.tsbExportBmp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLeft = new System.Windows.Forms.ToolStripButton();
            this.tsbRight = new System.Windows.Forms.ToolStripButton();
            this.tsbExpand = new System.Windows.Forms.ToolStripButton();
            this.tsbCompress = new System.Windows.Forms.ToolStripButton();
            this.tsbIntergrade = new System.Windows.Forms.ToolStripButton();
            this.tsbDifferentiate = new System.Windows.Forms.ToolStripButton();
            this.tsbUndoAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTimeView = new System.Windows.Forms.ToolStripButton();
            this.tsbSpectrumView = new System.Windows.Forms.ToolStripButton();
            this.tsbMuxView = new System.Windows.Forms.ToolStripButton();
            this.tsbPre = new System.Windows.Forms.ToolStripButton();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFreqRefine = new System.Windows.Forms.ToolStripButton();
            this.tsbFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbMuxWave = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.timeExplosion = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTntamount = new System.Windows.Forms.TextBox();
            this.txtDistnc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateExplosion = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtMaxTimeR = new System.Windows.Forms.TextBox();
            this.txtMaxR = new System.Windows.Forms.TextBox();
            this.txtFreqR = new System.Windows.Forms.TextBox();
            this.txtSenseR = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRangeR = new System.Windows.Forms.TextBox();
            this.PileArgPanel = new BSE.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtMaxTimeV = new System.Windows.Forms.TextBox();
            this.txtMaxV = new System.Windows.Forms.TextBox();
            this.txtFreqV = new System.Windows.Forms.TextBox();
            this.txtSenseV = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtRangeV = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtMaxTimeC = new System.Windows.Forms.TextBox();
            this.txtMaxC = new System.Windows.Forms.TextBox();
            this.txtFreqC = new System.Windows.Forms.TextBox();
            this.txtSenseC = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtRangeC = new System.Windows.Forms.TextBox();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.mainMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.ExplorePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.wavePanel.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PileArgPanel.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuIFile,
            this.MenuIEdit,
            this.MenuIView,
            this.MenuIAnalyse,
            this.MenuIOption,
            this.MenuIHelp});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1184, 25);
            this.mainMenu.TabIndex = 1;
            this.mainMenu.Text = "menuStrip1";
            // 
            // MenuIFile
            // 
            this.MenuIFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOpenProject,
            this.tsmSave,
            this.toolStripSeparator3,
            this.menuIOutput,
            this.tsmPrintConfig,
            this.tsmPrintPreView,
            this.tsmPrint,
            this.toolStripSeparator2,
            this.tsmQuit});
            this.MenuIFile.Name = "MenuIFile";
            this.MenuIFile.Size = new System.Drawing.Size(58, 21);
            this.MenuIFile.Text = "文件(&F)";
            // 
            // tsmOpenProject
            // 
            this.tsmOpenProject.Name = "tsmOpenProject";
            this.tsmOpenProject.Size = new System.Drawing.Size(152, 22);
            this.tsmOpenProject.Text = "打开工程";
            this.tsmOpenProject.Click += new System.EventHandler(this.tsmOpenProject_Click);
            // 
            // tsmSave
            // 
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.Size = new System.Drawing.Size(152, 22);
            this.tsmSave.Text = "保存文件";
            this.tsmSave.Click += new System.EventHandler(this.tsmSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // menuIOutput
            // 
            this.menuIOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wordTsmExport,
            this.bmpTsmExport,
            this.emfTsmExport});
            this.menuIOutput.Name = "menuIOutput";
            this.menuIOutput.Size = new System.Drawing.Size(152, 22);
            this.menuIOutput.Text = "输出报表";
            // 
            // wordTsmExport
            // 
            this.wordTsmExport.Name = "wordTsmExport";
            this.wordTsmExport.Size = new System.Drawing.Size(130, 22);
            this.wordTsmExport.Text = "word文档";
            this.wordTsmExport.Click += new System.EventHandler(this.tsbExportWord_Click);
            // 
            // bmpTsmExport
            // 
            this.bmpTsmExport.Name = "bmpTsmExport";
            this.bmpTsmExport.Size = new System.Drawing.Size(130, 22);
            this.bmpTsmExport.Text = "Bmp图片";
            this.bmpTsmExport.Click += new System.EventHandler(this.tsbExportBmp_Click);
            // 
            // emfTsmExport
            // 
            this.emfTsmExport.Name = "emfTsmExport";
            this.emfTsmExport.Size = new System.Drawing.Size(130, 22);
            this.emfTsmExport.Text = "Emf图片";
            this.emfTsmExport.Click += new System.EventHandler(this.emfTsmExport_Click);
            // 
            // tsmPrintConfig
            // 
            this.tsmPrintConfig.Name = "tsmPrintConfig";
            this.tsmPrintConfig.Size = new System.Drawing.Size(152, 22);
            this.tsmPrintConfig.Text = "页面设置";
            this.tsmPrintConfig.Click += new System.EventHandler(this.tspPrintConfig_Click);
            // 
            // tsmPrintPreView
            // 
            this.tsmPrintPreView.Name = "tsmPrintPreView";
            this.tsmPrintPreView.Size = new System.Drawing.Size(152, 22);
            this.tsmPrintPreView.Text = "打印预览";
            this.tsmPrintPreView.Click += new System.EventHandler(this.tsbPrintview_Click);
            // 
            // tsmPrint
            // 
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(152, 22);
            this.tsmPrint.Text = "打印报表";
            this.tsmPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // tsmQuit
            // 
            this.tsmQuit.Name = "tsmQuit";
            this.tsmQuit.Size = new System.Drawing.Size(152, 22);
            this.tsmQuit.Text = "退出程序";
            this.tsmQuit.Click += new System.EventHandler(this.tsmQuit_Click);
            // 
            // MenuIEdit
            // 
            this.MenuIEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemExpand,
            this.MenuItemCompress,
            this.toolStripSeparator5,
            this.MenuIWaveMove,
            this.toolStripSeparator9,
            this.tsmWaveCut,
            this.tsmWaveRedo,
            this.toolStripSeparator7,
            this.tsmRecoverySpot});
            this.MenuIEdit.Name = "MenuIEdit";
            this.MenuIEdit.Size = new System.Drawing.Size(59, 21);
            this.MenuIEdit.Text = "编辑(&E)";
            // 
            // MenuItemExpand
            // 
            this.MenuItemExpand.Name = "MenuItemExpand";
            this.MenuItemExpand.Size = new System.Drawing.Size(172, 22);
            this.MenuItemExpand.Text = "波形扩展";
            this.MenuItemExpand.Click += new System.EventHandler(this.MenuIWaveExpand_Click);
            // 
            // MenuItemCompress
            // 
            this.MenuItemCompress.Name = "MenuItemCompress";
            this.MenuItemCompress.Size = new System.Drawing.Size(172, 22);
            this.MenuItemCompress.Text = "波形压缩";
            this.MenuItemCompress.Click += new System.EventHandler(this.MenuIWaveCompress_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // MenuIWaveMove
            // 
            this.MenuIWaveMove.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuIWaveMoveLeft,
            this.MenuIWaveMoveRight});
            this.MenuIWaveMove.Name = "MenuIWaveMove";
            this.MenuIWaveMove.Size = new System.Drawing.Size(172, 22);
            this.MenuIWaveMove.Text = "波形移动";
            // 
            // MenuIWaveMoveLeft
            // 
            this.MenuIWaveMoveLeft.Name = "MenuIWaveMoveLeft";
            this.MenuIWaveMoveLeft.Size = new System.Drawing.Size(100, 22);
            this.MenuIWaveMoveLeft.Text = "向左";
            this.MenuIWaveMoveLeft.Click += new System.EventHandler(this.MenuIWaveMoveLeft_Click);
            // 
            // MenuIWaveMoveRight
            // 
            this.MenuIWaveMoveRight.Name = "MenuIWaveMoveRight";
            this.MenuIWaveMoveRight.Size = new System.Drawing.Size(100, 22);
            this.MenuIWaveMoveRight.Text = "向右";
            this.MenuIWaveMoveRight.Click += new System.EventHandler(this.MenuIWaveMoveRight_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmWaveCut
            // 
            this.tsmWaveCut.Name = "tsmWaveCut";
            this.tsmWaveCut.Size = new System.Drawing.Size(172, 22);
            this.tsmWaveCut.Text = "波形截取";
            this.tsmWaveCut.Click += new System.EventHandler(this.tsmWaveCut_Click);
            // 
            // tsmWaveRedo
            // 
            this.tsmWaveRedo.Name = "tsmWaveRedo";
            this.tsmWaveRedo.Size = new System.Drawing.Size(172, 22);
            this.tsmWaveRedo.Text = "撤销截取";
            this.tsmWaveRedo.Click += new System.EventHandler(this.tsmWaveRedo_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(169, 6);
            // 
            // tsmRecoverySpot
            // 
            this.tsmRecoverySpot.Name = "tsmRecoverySpot";
            this.tsmRecoverySpot.Size = new System.Drawing.Size(172, 22);
            this.tsmRecoverySpot.Text = "恢复所有通道波形";
            this.tsmRecoverySpot.Click += new System.EventHandler(this.tsmRecoverySpot_Click);
            // 
            // MenuIView
            // 
            this.MenuIView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuIMultiChn,
            this.MenuISingleChn,
            this.toolStripSeparator12,
            this.MenuITimeCurve,
            this.MenuIFreqCurve,
            this.MenuITimeFreqCurve});
            this.MenuIView.Name = "MenuIView";
            this.MenuIView.Size = new System.Drawing.Size(60, 21);
            this.MenuIView.Text = "视图(&V)";
            // 
            // MenuIMultiChn
            // 
            this.MenuIMultiChn.Checked = true;
            this.MenuIMultiChn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuIMultiChn.Name = "MenuIMultiChn";
            this.MenuIMultiChn.Size = new System.Drawing.Size(124, 22);
            this.MenuIMultiChn.Text = "多通道";
            this.MenuIMultiChn.Click += new System.EventHandler(this.MenuIMultiChn_Click);
            // 
            // MenuISingleChn
            // 
            this.MenuISingleChn.Name = "MenuISingleChn";
            this.MenuISingleChn.Size = new System.Drawing.Size(124, 22);
            this.MenuISingleChn.Text = "单通道";
            this.MenuISingleChn.Click += new System.EventHandler(this.MenuISingleChn_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(121, 6);
            // 
            // MenuITimeCurve
            // 
            this.MenuITimeCurve.Checked = true;
            this.MenuITimeCurve.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuITimeCurve.Name = "MenuITimeCurve";
            this.MenuITimeCurve.Size = new System.Drawing.Size(124, 22);
            this.MenuITimeCurve.Text = "时域曲线";
            this.MenuITimeCurve.Click += new System.EventHandler(this.MenuITimeCurve_Click);
            // 
            // MenuIFreqCurve
            // 
            this.MenuIFreqCurve.Name = "MenuIFreqCurve";
            this.MenuIFreqCurve.Size = new System.Drawing.Size(124, 22);
            this.MenuIFreqCurve.Text = "频域曲线";
            this.MenuIFreqCurve.Click += new System.EventHandler(this.MenuIFreqCurve_Click);
            // 
            // MenuITimeFreqCurve
            // 
            this.MenuITimeFreqCurve.Name = "MenuITimeFreqCurve";
            this.MenuITimeFreqCurve.Size = new System.Drawing.Size(124, 22);
            this.MenuITimeFreqCurve.Text = "时频曲线";
            this.MenuITimeFreqCurve.Click += new System.EventHandler(this.MenuITimeFreqCurve_Click);
            // 
            // MenuIAnalyse
            // 
            this.MenuIAnalyse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuIDigitalFilter,
            this.toolStripSeparator4,
            this.MenuIIntegrate,
            this.MenuIDifferentiate,
            this.toolStripSeparator17,
            this.menuIfftchange,
            this.MenuISpectrumArgs,
            this.toolStripSeparator6,
            this.MenuIAutoPowerSpectrum,
            this.MenuIAutoCorrelation,
            this.toolStripSeparator8,
            this.MenuIVectorCompose,
            this.toolStripSeparator10,
            this.MenuISaRegression});
            this.MenuIAnalyse.Name = "MenuIAnalyse";
            this.MenuIAnalyse.Size = new System.Drawing.Size(60, 21);
            this.MenuIAnalyse.Text = "分析(&A)";
            // 
            // MenuIDigitalFilter
            // 
            this.MenuIDigitalFilter.Name = "MenuIDigitalFilter";
            this.MenuIDigitalFilter.Size = new System.Drawing.Size(148, 22);
            this.MenuIDigitalFilter.Text = "数字滤波";
            this.MenuIDigitalFilter.Click += new System.EventHandler(this.MenuIDigitalFilter_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuIIntegrate
            // 
            this.MenuIIntegrate.Name = "MenuIIntegrate";
            this.MenuIIntegrate.Size = new System.Drawing.Size(148, 22);
            this.MenuIIntegrate.Text = "积分";
            this.MenuIIntegrate.Click += new System.EventHandler(this.MenuIIntegrate_Click);
            // 
            // MenuIDifferentiate
            // 
            this.MenuIDifferentiate.Name = "MenuIDifferentiate";
            this.MenuIDifferentiate.Size = new System.Drawing.Size(148, 22);
            this.MenuIDifferentiate.Text = "微分";
            this.MenuIDifferentiate.Click += new System.EventHandler(this.MenuIDifferentiate_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(145, 6);
            // 
            // menuIfftchange
            // 
            this.menuIfftchange.Name = "menuIfftchange";
            this.menuIfftchange.Size = new System.Drawing.Size(148, 22);
            this.menuIfftchange.Text = "FFT变换";
            this.menuIfftchange.Click += new System.EventHandler(this.menuIfftchange_Click);
            // 
            // MenuISpectrumArgs
            // 
            this.MenuISpectrumArgs.Enabled = false;
            this.MenuISpectrumArgs.Name = "MenuISpectrumArgs";
            this.MenuISpectrumArgs.Size = new System.Drawing.Size(148, 22);
            this.MenuISpectrumArgs.Text = "频谱细化";
            this.MenuISpectrumArgs.Click += new System.EventHandler(this.MenuISpectrumArgs_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuIAutoPowerSpectrum
            // 
            this.MenuIAutoPowerSpectrum.Name = "MenuIAutoPowerSpectrum";
            this.MenuIAutoPowerSpectrum.Size = new System.Drawing.Size(148, 22);
            this.MenuIAutoPowerSpectrum.Text = "自功率谱";
            this.MenuIAutoPowerSpectrum.Visible = false;
            // 
            // MenuIAutoCorrelation
            // 
            this.MenuIAutoCorrelation.Name = "MenuIAutoCorrelation";
            this.MenuIAutoCorrelation.Size = new System.Drawing.Size(148, 22);
            this.MenuIAutoCorrelation.Text = "自相关函数";
            this.MenuIAutoCorrelation.Visible = false;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // MenuIVectorCompose
            // 
            this.MenuIVectorCompose.Name = "MenuIVectorCompose";
            this.MenuIVectorCompose.Size = new System.Drawing.Size(148, 22);
            this.MenuIVectorCompose.Text = "矢量合成";
            this.MenuIVectorCompose.Click += new System.EventHandler(this.MenuIVectorCompose_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(145, 6);
            // 
            // MenuISaRegression
            // 
            this.MenuISaRegression.Name = "MenuISaRegression";
            this.MenuISaRegression.Size = new System.Drawing.Size(148, 22);
            this.MenuISaRegression.Text = "萨氏回归分析";
            this.MenuISaRegression.Click += new System.EventHandler(this.MenuISaRegression_Click);
            // 
            // MenuIOption
            // 
            this.MenuIOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuISysConfig,
            this.menuFillWaveView});
            this.MenuIOption.Name = "MenuIOption";
            this.MenuIOption.Size = new System.Drawing.Size(62, 21);
            this.MenuIOption.Text = "选项(&O)";
            // 
            // menuISysConfig
            // 
            this.menuISysConfig.Name = "menuISysConfig";
            this.menuISysConfig.Size = new System.Drawing.Size(136, 22);
            this.menuISysConfig.Text = "系统设置";
            this.menuISysConfig.Click += new System.EventHandler(this.menuISysConfig_Click);
            // 
            // menuFillWaveView
            // 
            this.menuFillWaveView.CheckOnClick = true;
            this.menuFillWaveView.Name = "menuFillWaveView";
            this.menuFillWaveView.Size = new System.Drawing.Size(136, 22);
            this.menuFillWaveView.Text = "归一化显示";
            this.menuFillWaveView.Click += new System.EventHandler(this.FillWaveView_Click);
            // 
            // MenuIHelp
            // 
            this.MenuIHelp.Name = "MenuIHelp";
            this.MenuIHelp.Size = new System.Drawing.Size(61, 21);
            this.MenuIHelp.Text = "帮助(&H)";
            this.MenuIHelp.Click += new System.EventHandler(this.MenuIHelp_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarInfo,
            this.tssLoginStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 708);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusBarInfo
            // 
            this.statusBarInfo.Name = "statusBarInfo";
            this.statusBarInfo.Size = new System.Drawing.Size(1089, 17);
            this.statusBarInfo.Spring = true;
            this.statusBarInfo.Text = "就绪";
            this.statusBarInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssLoginStatus
            // 
            this.tssLoginStatus.Name = "tssLoginStatus";
            this.tssLoginStatus.Size = new System.Drawing.Size(80, 17);
            this.tssLoginStatus.Text = "当前用户：无";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ExplorePanel
            // 
            this.ExplorePanel.AssociatedSplitter = null;
            this.ExplorePanel.BackColor = System.Drawing.Color.Transparent;
            this.ExplorePanel.CaptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ExplorePanel.CaptionHeight = 27;
            this.ExplorePanel.Controls.Add(this.lvWaveView);
            this.ExplorePanel.Controls.Add(this.panel1);
            this.ExplorePanel.Controls.Add(this.groupBox1);
            this.ExplorePanel.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.ExplorePanel.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.ExplorePanel.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.ExplorePanel.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ExplorePanel.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.ExplorePanel.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.ExplorePanel.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.ExplorePanel.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.ExplorePanel.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.ExplorePanel.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.ExplorePanel.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.ExplorePanel.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ExplorePanel.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.ExplorePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExplorePanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExplorePanel.Image = null;
            this.ExplorePanel.Location = new System.Drawing.Point(0, 64);
            this.ExplorePanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ExplorePanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.ExplorePanel.Name = "ExplorePanel";
            this.ExplorePanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.ExplorePanel.ShowExpandIcon = true;
            this.ExplorePanel.ShowTransparentBackground = false;
            this.ExplorePanel.Size = new System.Drawing.Size(223, 644);
            this.ExplorePanel.TabIndex = 5;
            this.ExplorePanel.Text = "文件列表";
            this.ExplorePanel.ToolTipTextCloseIcon = null;
            this.ExplorePanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.ExplorePanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // lvWaveView
            // 
            this.lvWaveView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvWaveView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvWaveView.FullRowSelect = true;
            this.lvWaveView.GridLines = true;
            this.lvWaveView.Location = new System.Drawing.Point(1, 65);
            this.lvWaveView.Name = "lvWaveView";
            this.lvWaveView.Size = new System.Drawing.Size(221, 462);
            this.lvWaveView.SmallImageList = this.imageList1;
            this.lvWaveView.TabIndex = 5;
            this.lvWaveView.UseCompatibleStateImageBehavior = false;
            this.lvWaveView.View = System.Windows.Forms.View.Details;
            this.lvWaveView.SelectedIndexChanged += new System.EventHandler(this.lvWaveView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " ";
            this.columnHeader1.Width = 200;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "fileNew.png");
            this.imageList1.Images.SetKeyName(1, "fileEditOk.png");
            this.imageList1.Images.SetKeyName(2, "fileEditing.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbPrjList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(221, 37);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "工程：";
            // 
            // cbPrjList
            // 
            this.cbPrjList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPrjList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrjList.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPrjList.FormattingEnabled = true;
            this.cbPrjList.Location = new System.Drawing.Point(54, 4);
            this.cbPrjList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPrjList.Name = "cbPrjList";
            this.cbPrjList.Size = new System.Drawing.Size(163, 28);
            this.cbPrjList.TabIndex = 2;
            this.cbPrjList.SelectedIndexChanged += new System.EventHandler(this.cbPrjList_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblPrjName);
            this.groupBox1.Controls.Add(this.btnEditPrjInfo);
            this.groupBox1.Controls.Add(this.lblLocation);
            this.groupBox1.Controls.Add(this.lblTester);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.lblTestLtd);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(1, 527);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 116);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工程信息";
            // 
            // lblPrjName
            // 
            this.lblPrjName.Location = new System.Drawing.Point(65, 20);
            this.lblPrjName.Name = "lblPrjName";
            this.lblPrjName.Size = new System.Drawing.Size(155, 17);
            this.lblPrjName.TabIndex = 9;
            // 
            // btnEditPrjInfo
            // 
            this.btnEditPrjInfo.Location = new System.Drawing.Point(146, 69);
            this.btnEditPrjInfo.Name = "btnEditPrjInfo";
            this.btnEditPrjInfo.Size = new System.Drawing.Size(66, 35);
            this.btnEditPrjInfo.TabIndex = 15;
            this.btnEditPrjInfo.Text = "编辑";
            this.btnEditPrjInfo.UseVisualStyleBackColor = true;
            this.btnEditPrjInfo.Click += new System.EventHandler(this.btnEditPrjInfo_Click);
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(67, 90);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(62, 17);
            this.lblLocation.TabIndex = 14;
            // 
            // lblTester
            // 
            this.lblTester.Location = new System.Drawing.Point(67, 67);
            this.lblTester.Name = "lblTester";
            this.lblTester.Size = new System.Drawing.Size(62, 17);
            this.lblTester.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "检测地点：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 67);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 17);
            this.label13.TabIndex = 13;
            this.label13.Text = "检测人员：";
            // 
            // lblTestLtd
            // 
            this.lblTestLtd.Location = new System.Drawing.Point(65, 44);
            this.lblTestLtd.Name = "lblTestLtd";
            this.lblTestLtd.Size = new System.Drawing.Size(155, 17);
            this.lblTestLtd.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 6;
            this.label6.Text = "工程名称：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "检测单位：";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Transparent;
            this.splitter1.Location = new System.Drawing.Point(223, 64);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(2, 644);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Transparent;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(225, 222);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(959, 2);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // wavePanel
            // 
            this.wavePanel.BackColor = System.Drawing.SystemColors.Control;
            this.wavePanel.Controls.Add(this.vmiFreqWave3);
            this.wavePanel.Controls.Add(this.vmiFreqWave2);
            this.wavePanel.Controls.Add(this.vmiTimeWave3);
            this.wavePanel.Controls.Add(this.vmiTimeWave2);
            this.wavePanel.Controls.Add(this.vmiFreqWave1);
            this.wavePanel.Controls.Add(this.vmiTimeWave1);
            this.wavePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wavePanel.Location = new System.Drawing.Point(225, 224);
            this.wavePanel.Name = "wavePanel";
            this.wavePanel.Size = new System.Drawing.Size(959, 484);
            this.wavePanel.TabIndex = 9;
            this.wavePanel.Resize += new System.EventHandler(this.wavePanel_Resize);
            // 
            // vmiFreqWave3
            // 
            this.vmiFreqWave3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vmiFreqWave3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vmiFreqWave3.Location = new System.Drawing.Point(474, 328);
            this.vmiFreqWave3.m_backColorH = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.vmiFreqWave3.m_backColorHSel = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(150)))), ((int)(((byte)(65)))));
            this.vmiFreqWave3.m_backColorL = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.vmiFreqWave3.m_channelId = 2;
            this.vmiFreqWave3.m_coordinateLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave3.m_coordinateStringColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave3.m_coordinateStringSize = 10;
            this.vmiFreqWave3.m_coordinateStringTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave3.m_FillWave = false;
            this.vmiFreqWave3.m_FwMaxVelocity = 0F;
            this.vmiFreqWave3.m_graphBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vmiFreqWave3.m_gridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.vmiFreqWave3.m_gridLineColorAlpha = 200;
            this.vmiFreqWave3.m_mousePosColor = System.Drawing.Color.Chocolate;
            this.vmiFreqWave3.m_titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.vmiFreqWave3.m_titleSize = 11;
            this.vmiFreqWave3.m_waveColor = System.Drawing.Color.Blue;
            this.vmiFreqWave3.Margin = new System.Windows.Forms.Padding(0);
            this.vmiFreqWave3.MinimumSize = new System.Drawing.Size(450, 2);
            this.vmiFreqWave3.Name = "vmiFreqWave3";
            this.vmiFreqWave3.Size = new System.Drawing.Size(450, 150);
            this.vmiFreqWave3.TabIndex = 5;
            // 
            // vmiFreqWave2
            // 
            this.vmiFreqWave2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vmiFreqWave2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vmiFreqWave2.Location = new System.Drawing.Point(474, 164);
            this.vmiFreqWave2.m_backColorH = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.vmiFreqWave2.m_backColorHSel = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(150)))), ((int)(((byte)(65)))));
            this.vmiFreqWave2.m_backColorL = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.vmiFreqWave2.m_channelId = 1;
            this.vmiFreqWave2.m_coordinateLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave2.m_coordinateStringColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave2.m_coordinateStringSize = 10;
            this.vmiFreqWave2.m_coordinateStringTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave2.m_FillWave = false;
            this.vmiFreqWave2.m_FwMaxVelocity = 0F;
            this.vmiFreqWave2.m_graphBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vmiFreqWave2.m_gridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.vmiFreqWave2.m_gridLineColorAlpha = 200;
            this.vmiFreqWave2.m_mousePosColor = System.Drawing.Color.Chocolate;
            this.vmiFreqWave2.m_titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.vmiFreqWave2.m_titleSize = 11;
            this.vmiFreqWave2.m_waveColor = System.Drawing.Color.Blue;
            this.vmiFreqWave2.Margin = new System.Windows.Forms.Padding(0);
            this.vmiFreqWave2.MinimumSize = new System.Drawing.Size(450, 2);
            this.vmiFreqWave2.Name = "vmiFreqWave2";
            this.vmiFreqWave2.Size = new System.Drawing.Size(450, 150);
            this.vmiFreqWave2.TabIndex = 4;
            // 
            // vmiTimeWave3
            // 
            this.vmiTimeWave3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vmiTimeWave3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vmiTimeWave3.Location = new System.Drawing.Point(4, 328);
            this.vmiTimeWave3.m_backColorH = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.vmiTimeWave3.m_backColorHSel = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(150)))), ((int)(((byte)(65)))));
            this.vmiTimeWave3.m_backColorL = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.vmiTimeWave3.m_channelId = 2;
            this.vmiTimeWave3.m_coordinateLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave3.m_coordinateStringColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave3.m_coordinateStringSize = 10;
            this.vmiTimeWave3.m_coordinateStringTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave3.m_FillWave = false;
            this.vmiTimeWave3.m_graphBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vmiTimeWave3.m_gridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.vmiTimeWave3.m_gridLineColorAlpha = 200;
            this.vmiTimeWave3.m_mousePosColor = System.Drawing.Color.Chocolate;
            this.vmiTimeWave3.m_titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.vmiTimeWave3.m_titleSize = 11;
            this.vmiTimeWave3.m_twMaxVelocity = 0F;
            this.vmiTimeWave3.m_waveColor = System.Drawing.Color.Blue;
            this.vmiTimeWave3.m_wavePartEndTime = 10000F;
            this.vmiTimeWave3.m_wavePartPosColor = System.Drawing.Color.Red;
            this.vmiTimeWave3.m_wavePartStartTime = 0F;
            this.vmiTimeWave3.Margin = new System.Windows.Forms.Padding(0);
            this.vmiTimeWave3.MinimumSize = new System.Drawing.Size(450, 150);
            this.vmiTimeWave3.Name = "vmiTimeWave3";
            this.vmiTimeWave3.Size = new System.Drawing.Size(450, 150);
            this.vmiTimeWave3.TabIndex = 3;
            // 
            // vmiTimeWave2
            // 
            this.vmiTimeWave2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vmiTimeWave2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vmiTimeWave2.Location = new System.Drawing.Point(4, 164);
            this.vmiTimeWave2.m_backColorH = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.vmiTimeWave2.m_backColorHSel = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(150)))), ((int)(((byte)(65)))));
            this.vmiTimeWave2.m_backColorL = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.vmiTimeWave2.m_channelId = 1;
            this.vmiTimeWave2.m_coordinateLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave2.m_coordinateStringColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave2.m_coordinateStringSize = 10;
            this.vmiTimeWave2.m_coordinateStringTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave2.m_FillWave = false;
            this.vmiTimeWave2.m_graphBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vmiTimeWave2.m_gridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.vmiTimeWave2.m_gridLineColorAlpha = 200;
            this.vmiTimeWave2.m_mousePosColor = System.Drawing.Color.Chocolate;
            this.vmiTimeWave2.m_titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.vmiTimeWave2.m_titleSize = 11;
            this.vmiTimeWave2.m_twMaxVelocity = 0F;
            this.vmiTimeWave2.m_waveColor = System.Drawing.Color.Blue;
            this.vmiTimeWave2.m_wavePartEndTime = 10000F;
            this.vmiTimeWave2.m_wavePartPosColor = System.Drawing.Color.Red;
            this.vmiTimeWave2.m_wavePartStartTime = 0F;
            this.vmiTimeWave2.Margin = new System.Windows.Forms.Padding(0);
            this.vmiTimeWave2.MinimumSize = new System.Drawing.Size(450, 150);
            this.vmiTimeWave2.Name = "vmiTimeWave2";
            this.vmiTimeWave2.Size = new System.Drawing.Size(450, 150);
            this.vmiTimeWave2.TabIndex = 2;
            // 
            // vmiFreqWave1
            // 
            this.vmiFreqWave1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vmiFreqWave1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vmiFreqWave1.Location = new System.Drawing.Point(474, 5);
            this.vmiFreqWave1.m_backColorH = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.vmiFreqWave1.m_backColorHSel = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(150)))), ((int)(((byte)(65)))));
            this.vmiFreqWave1.m_backColorL = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.vmiFreqWave1.m_channelId = 0;
            this.vmiFreqWave1.m_coordinateLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave1.m_coordinateStringColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave1.m_coordinateStringSize = 10;
            this.vmiFreqWave1.m_coordinateStringTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiFreqWave1.m_FillWave = false;
            this.vmiFreqWave1.m_FwMaxVelocity = 0F;
            this.vmiFreqWave1.m_graphBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vmiFreqWave1.m_gridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.vmiFreqWave1.m_gridLineColorAlpha = 200;
            this.vmiFreqWave1.m_mousePosColor = System.Drawing.Color.Chocolate;
            this.vmiFreqWave1.m_titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.vmiFreqWave1.m_titleSize = 11;
            this.vmiFreqWave1.m_waveColor = System.Drawing.Color.Blue;
            this.vmiFreqWave1.Margin = new System.Windows.Forms.Padding(0);
            this.vmiFreqWave1.MinimumSize = new System.Drawing.Size(450, 2);
            this.vmiFreqWave1.Name = "vmiFreqWave1";
            this.vmiFreqWave1.Size = new System.Drawing.Size(450, 150);
            this.vmiFreqWave1.TabIndex = 1;
            // 
            // vmiTimeWave1
            // 
            this.vmiTimeWave1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vmiTimeWave1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vmiTimeWave1.Location = new System.Drawing.Point(4, 5);
            this.vmiTimeWave1.m_backColorH = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.vmiTimeWave1.m_backColorHSel = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(150)))), ((int)(((byte)(65)))));
            this.vmiTimeWave1.m_backColorL = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.vmiTimeWave1.m_channelId = 0;
            this.vmiTimeWave1.m_coordinateLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave1.m_coordinateStringColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave1.m_coordinateStringSize = 10;
            this.vmiTimeWave1.m_coordinateStringTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmiTimeWave1.m_FillWave = false;
            this.vmiTimeWave1.m_graphBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vmiTimeWave1.m_gridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.vmiTimeWave1.m_gridLineColorAlpha = 200;
            this.vmiTimeWave1.m_mousePosColor = System.Drawing.Color.Chocolate;
            this.vmiTimeWave1.m_titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.vmiTimeWave1.m_titleSize = 11;
            this.vmiTimeWave1.m_twMaxVelocity = 0F;
            this.vmiTimeWave1.m_waveColor = System.Drawing.Color.Blue;
            this.vmiTimeWave1.m_wavePartEndTime = 10000F;
            this.vmiTimeWave1.m_wavePartPosColor = System.Drawing.Color.Red;
            this.vmiTimeWave1.m_wavePartStartTime = 0F;
            this.vmiTimeWave1.Margin = new System.Windows.Forms.Padding(0);
            this.vmiTimeWave1.MinimumSize = new System.Drawing.Size(450, 150);
            this.vmiTimeWave1.Name = "vmiTimeWave1";
            this.vmiTimeWave1.Size = new System.Drawing.Size(450, 150);
            this.vmiTimeWave1.TabIndex = 0;
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbImport,
            this.tsbSave,
            this.tspPrintConfig,
            this.tsbPrintview,
            this.tsbPrint,
            this.tsbExportWord,
            this.tsbExportBmp,
            this.toolStripSeparator11,
            this.tsbLeft,
            this.tsbRight,
            this.tsbExpand,
            this.tsbCompress,
            this.tsbIntergrade,
            this.tsbDifferentiate,
            this.tsbUndoAll,
            this.toolStripSeparator13,
            this.tsbTimeView,
            this.tsbSpectrumView,
            this.tsbMuxView,
            this.tsbPre,
            this.tsbNext,
            this.toolStripSeparator14,
            this.tsbFreqRefine,
            this.tsbFilter,
            this.tsbMuxWave});
            this.toolBar.Location = new System.Drawing.Point(0, 25);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1184, 39);
            this.toolBar.TabIndex = 4;
            this.toolBar.Text = "回复当前通道";
            // 
            // tsbImport
            // 
            this.tsbImport.AutoSize = false;
            this.tsbImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbImport.Image = ZalvoBex.Properties.Resources.导入数据;
            this.tsbImport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Size = new System.Drawing.Size(36, 36);
            this.tsbImport.Text = "导入";
            this.tsbImport.Click += new System.EventHandler(this.tsmOpenProject_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.AutoSize = false;
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = ZalvoBex.Properties.Resources.保存;
            this.tsbSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(36, 36);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsmSave_Click);
            // 
            // tspPrintConfig
            // 
            this.tspPrintConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspPrintConfig.Image = ZalvoBex.Properties.Resources.页面设置;
            this.tspPrintConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tspPrintConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspPrintConfig.Name = "tspPrintConfig";
            this.tspPrintConfig.Size = new System.Drawing.Size(36, 36);
            this.tspPrintConfig.Text = "打印设置";
            this.tspPrintConfig.Click += new System.EventHandler(this.tspPrintConfig_Click);
            // 
            // tsbPrintview
            // 
            this.tsbPrintview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrintview.Image = ZalvoBex.Properties.Resources.打印预览;
            this.tsbPrintview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrintview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintview.Name = "tsbPrintview";
            this.tsbPrintview.Size = new System.Drawing.Size(36, 36);
            this.tsbPrintview.Text = "打印预览";
            this.tsbPrintview.Click += new System.EventHandler(this.tsbPrintview_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrint.Image = ZalvoBex.Properties.Resources.打印工程报告;
            this.tsbPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(36, 36);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbExportWord
            // 
            this.tsbExportWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExportWord.Image = ZalvoBex.Properties.Resources.输出到Word;
            this.tsbExportWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExportWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportWord.Name = "tsbExportWord";
            this.tsbExportWord.Size = new System.Drawing.Size(36, 36);
            this.tsbExportWord.Text = "输出到WORD";
            this.tsbExportWord.Click += new System.EventHandler(this.tsbExportWord_Click);
            // 
            // tsbExportBmp
            // 
            this.tsbExportBmp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExportBmp.Image = ZalvoBex.Properties.Resources.输出到图片;
            this.tsbExportBmp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExportBmp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportBmp.Name = "tsbExportBmp";
            this.tsbExportBmp.Size = new System.Drawing.Size(36, 36);
            this.tsbExportBmp.Text = "输出到Bmp图片";
            this.tsbExportBmp.Click += new System.EventHandler(this.tsbExportBmp_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbLeft
            // 
            this.tsbLeft.AutoSize = false;
            this.tsbLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLeft.Image = ZalvoBex.Properties.Resources.波形左;
            this.tsbLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeft.Name = "tsbLeft";
            this.tsbLeft.Size = new System.Drawing.Size(36, 36);
            this.tsbLeft.Text = "左移";
            this.tsbLeft.ToolTipText = "左移";
            this.tsbLeft.Click += new System.EventHandler(this.MenuIWaveMoveLeft_Click);
            // 
            // tsbRight
            // 
            this.tsbRight.AutoSize = false;
            this.tsbRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRight.Image = ZalvoBex.Properties.Resources.波形右;
            this.tsbRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRight.Name = "tsbRight";
            this.tsbRight.Size = new System.Drawing.Size(36, 36);
            this.tsbRight.Text = "右移";
            this.tsbRight.ToolTipText = "右移";
            this.tsbRight.Click += new System.EventHandler(this.MenuIWaveMoveRight_Click);
            // 
            // tsbExpand
            // 
            this.tsbExpand.AutoSize = false;
            this.tsbExpand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExpand.Image = ZalvoBex.Properties.Resources.波形拉伸1;
            this.tsbExpand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExpand.Name = "tsbExpand";
            this.tsbExpand.Size = new System.Drawing.Size(36, 36);
            this.tsbExpand.Text = "波形扩展";
            this.tsbExpand.Click += new System.EventHandler(this.MenuIWaveExpand_Click);
            // 
            // tsbCompress
            // 
            this.tsbCompress.AutoSize = false;
            this.tsbCompress.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCompress.Image = ZalvoBex.Properties.Resources.波形压缩1;
            this.tsbCompress.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCompress.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCompress.Name = "tsbCompress";
            this.tsbCompress.Size = new System.Drawing.Size(36, 36);
            this.tsbCompress.Text = "波形压缩";
            this.tsbCompress.Click += new System.EventHandler(this.MenuIWaveCompress_Click);
            // 
            // tsbIntergrade
            // 
            this.tsbIntergrade.AutoSize = false;
            this.tsbIntergrade.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIntergrade.Image = ZalvoBex.Properties.Resources.integral;
            this.tsbIntergrade.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbIntergrade.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIntergrade.Name = "tsbIntergrade";
            this.tsbIntergrade.Size = new System.Drawing.Size(36, 36);
            this.tsbIntergrade.Text = "积分";
            this.tsbIntergrade.ToolTipText = "积分";
            this.tsbIntergrade.Click += new System.EventHandler(this.MenuIIntegrate_Click);
            // 
            // tsbDifferentiate
            // 
            this.tsbDifferentiate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDifferentiate.Image = ZalvoBex.Properties.Resources.difference;
            this.tsbDifferentiate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDifferentiate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDifferentiate.Name = "tsbDifferentiate";
            this.tsbDifferentiate.Size = new System.Drawing.Size(36, 36);
            this.tsbDifferentiate.Text = "微分";
            this.tsbDifferentiate.ToolTipText = "微分";
            this.tsbDifferentiate.Click += new System.EventHandler(this.MenuIDifferentiate_Click);
            // 
            // tsbUndoAll
            // 
            this.tsbUndoAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndoAll.Image = ZalvoBex.Properties.Resources.undo;
            this.tsbUndoAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbUndoAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndoAll.Name = "tsbUndoAll";
            this.tsbUndoAll.Size = new System.Drawing.Size(36, 36);
            this.tsbUndoAll.Text = "恢复所有通道";
            this.tsbUndoAll.Click += new System.EventHandler(this.tsmRecoverySpot_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbTimeView
            // 
            this.tsbTimeView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTimeView.Image = ZalvoBex.Properties.Resources.timeCurve;
            this.tsbTimeView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbTimeView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTimeView.Name = "tsbTimeView";
            this.tsbTimeView.Size = new System.Drawing.Size(36, 36);
            this.tsbTimeView.Text = "时域曲线";
            this.tsbTimeView.Click += new System.EventHandler(this.MenuITimeCurve_Click);
            // 
            // tsbSpectrumView
            // 
            this.tsbSpectrumView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSpectrumView.Image = ZalvoBex.Properties.Resources.spectrumCurve;
            this.tsbSpectrumView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSpectrumView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpectrumView.Name = "tsbSpectrumView";
            this.tsbSpectrumView.Size = new System.Drawing.Size(36, 36);
            this.tsbSpectrumView.Text = "频域曲线";
            this.tsbSpectrumView.Click += new System.EventHandler(this.MenuIFreqCurve_Click);
            // 
            // tsbMuxView
            // 
            this.tsbMuxView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMuxView.Image = ZalvoBex.Properties.Resources.timeSpecCurve;
            this.tsbMuxView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMuxView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMuxView.Name = "tsbMuxView";
            this.tsbMuxView.Size = new System.Drawing.Size(36, 36);
            this.tsbMuxView.Text = "时频曲线";
            this.tsbMuxView.Click += new System.EventHandler(this.MenuITimeFreqCurve_Click);
            // 
            // tsbPre
            // 
            this.tsbPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPre.Image = ZalvoBex.Properties.Resources.prew;
            this.tsbPre.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPre.Name = "tsbPre";
            this.tsbPre.Size = new System.Drawing.Size(36, 36);
            this.tsbPre.Text = "上一通道";
            this.tsbPre.Click += new System.EventHandler(this.tsbPre_Click);
            // 
            // tsbNext
            // 
            this.tsbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNext.Image = ZalvoBex.Properties.Resources.next;
            this.tsbNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Size = new System.Drawing.Size(36, 36);
            this.tsbNext.Text = "下一通道";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbFreqRefine
            // 
            this.tsbFreqRefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFreqRefine.Enabled = false;
            this.tsbFreqRefine.Image = ZalvoBex.Properties.Resources.freqRefine;
            this.tsbFreqRefine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFreqRefine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFreqRefine.Name = "tsbFreqRefine";
            this.tsbFreqRefine.Size = new System.Drawing.Size(36, 36);
            this.tsbFreqRefine.Text = "频谱细化";
            this.tsbFreqRefine.Click += new System.EventHandler(this.MenuISpectrumArgs_Click);
            // 
            // tsbFilter
            // 
            this.tsbFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFilter.Image = ZalvoBex.Properties.Resources.filter;
            this.tsbFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFilter.Name = "tsbFilter";
            this.tsbFilter.Size = new System.Drawing.Size(36, 36);
            this.tsbFilter.Text = "滤波";
            this.tsbFilter.Click += new System.EventHandler(this.MenuIDigitalFilter_Click);
            // 
            // tsbMuxWave
            // 
            this.tsbMuxWave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMuxWave.Image = ZalvoBex.Properties.Resources.vector;
            this.tsbMuxWave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMuxWave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMuxWave.Name = "tsbMuxWave";
            this.tsbMuxWave.Size = new System.Drawing.Size(36, 36);
            this.tsbMuxWave.Text = "矢量合成";
            this.tsbMuxWave.Click += new System.EventHandler(this.MenuIVectorCompose_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 70);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "tabPage1";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.timeExplosion);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtTntamount);
            this.groupBox3.Controls.Add(this.txtDistnc);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.dateExplosion);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(1, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(199, 129);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基本信息";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(169, 98);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 17);
            this.label29.TabIndex = 17;
            this.label29.Text = "kg";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(169, 73);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(19, 17);
            this.label28.TabIndex = 16;
            this.label28.Text = "m";
            // 
            // timeExplosion
            // 
            this.timeExplosion.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timeExplosion.Location = new System.Drawing.Point(79, 42);
            this.timeExplosion.Name = "timeExplosion";
            this.timeExplosion.ShowUpDown = true;
            this.timeExplosion.Size = new System.Drawing.Size(113, 23);
            this.timeExplosion.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(10, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 17);
            this.label8.TabIndex = 14;
            this.label8.Text = "测量时间 :";
            // 
            // txtTntamount
            // 
            this.txtTntamount.Location = new System.Drawing.Point(79, 92);
            this.txtTntamount.Name = "txtTntamount";
            this.txtTntamount.Size = new System.Drawing.Size(88, 23);
            this.txtTntamount.TabIndex = 13;
            this.txtTntamount.Text = "0";
            // 
            // txtDistnc
            // 
            this.txtDistnc.Location = new System.Drawing.Point(79, 67);
            this.txtDistnc.Name = "txtDistnc";
            this.txtDistnc.Size = new System.Drawing.Size(88, 23);
            this.txtDistnc.TabIndex = 12;
            this.txtDistnc.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(10, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "药      量 :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "水平距离 :";
            // 
            // dateExplosion
            // 
            this.dateExplosion.Location = new System.Drawing.Point(79, 17);
            this.dateExplosion.Name = "dateExplosion";
            this.dateExplosion.Size = new System.Drawing.Size(113, 23);
            this.dateExplosion.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(10, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "测量日期 :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtMaxTimeR);
            this.groupBox2.Controls.Add(this.txtMaxR);
            this.groupBox2.Controls.Add(this.txtFreqR);
            this.groupBox2.Controls.Add(this.txtSenseR);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtRangeR);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(200, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(309, 129);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "径向";
            // 
            // txtMaxTimeR
            // 
            this.txtMaxTimeR.Enabled = false;
            this.txtMaxTimeR.Location = new System.Drawing.Point(111, 89);
            this.txtMaxTimeR.Name = "txtMaxTimeR";
            this.txtMaxTimeR.Size = new System.Drawing.Size(87, 23);
            this.txtMaxTimeR.TabIndex = 37;
            // 
            // txtMaxR
            // 
            this.txtMaxR.Enabled = false;
            this.txtMaxR.Location = new System.Drawing.Point(13, 89);
            this.txtMaxR.Name = "txtMaxR";
            this.txtMaxR.Size = new System.Drawing.Size(87, 23);
            this.txtMaxR.TabIndex = 36;
            // 
            // txtFreqR
            // 
            this.txtFreqR.Enabled = false;
            this.txtFreqR.Location = new System.Drawing.Point(209, 41);
            this.txtFreqR.Name = "txtFreqR";
            this.txtFreqR.Size = new System.Drawing.Size(87, 23);
            this.txtFreqR.TabIndex = 35;
            // 
            // txtSenseR
            // 
            this.txtSenseR.Enabled = false;
            this.txtSenseR.Location = new System.Drawing.Point(111, 41);
            this.txtSenseR.Name = "txtSenseR";
            this.txtSenseR.Size = new System.Drawing.Size(87, 23);
            this.txtSenseR.TabIndex = 34;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(111, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 17);
            this.label15.TabIndex = 31;
            this.label15.Text = "最大值时刻(ms)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 17);
            this.label12.TabIndex = 30;
            this.label12.Text = "最大值(cm/s)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(81, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 17);
            this.label14.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(209, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 17);
            this.label11.TabIndex = 27;
            this.label11.Text = "主频(Hz)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(111, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 17);
            this.label10.TabIndex = 26;
            this.label10.Text = "灵敏度(V/m/s)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 17);
            this.label9.TabIndex = 25;
            this.label9.Text = "量程(cm/s)";
            // 
            // txtRangeR
            // 
            this.txtRangeR.Enabled = false;
            this.txtRangeR.Location = new System.Drawing.Point(13, 41);
            this.txtRangeR.Name = "txtRangeR";
            this.txtRangeR.Size = new System.Drawing.Size(87, 23);
            this.txtRangeR.TabIndex = 24;
            // 
            // PileArgPanel
            // 
            this.PileArgPanel.AssociatedSplitter = null;
            this.PileArgPanel.BackColor = System.Drawing.Color.Transparent;
            this.PileArgPanel.CaptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PileArgPanel.CaptionHeight = 27;
            this.PileArgPanel.Controls.Add(this.groupBox5);
            this.PileArgPanel.Controls.Add(this.groupBox4);
            this.PileArgPanel.Controls.Add(this.groupBox2);
            this.PileArgPanel.Controls.Add(this.groupBox3);
            this.PileArgPanel.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PileArgPanel.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PileArgPanel.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PileArgPanel.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PileArgPanel.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PileArgPanel.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PileArgPanel.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PileArgPanel.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PileArgPanel.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PileArgPanel.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.PileArgPanel.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.PileArgPanel.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PileArgPanel.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PileArgPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PileArgPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PileArgPanel.Image = null;
            this.PileArgPanel.Location = new System.Drawing.Point(225, 64);
            this.PileArgPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PileArgPanel.MaximumSize = new System.Drawing.Size(0, 300);
            this.PileArgPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.PileArgPanel.Name = "PileArgPanel";
            this.PileArgPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PileArgPanel.ShowExpandIcon = true;
            this.PileArgPanel.ShowTransparentBackground = false;
            this.PileArgPanel.Size = new System.Drawing.Size(959, 158);
            this.PileArgPanel.TabIndex = 7;
            this.PileArgPanel.Text = "通道信息";
            this.PileArgPanel.ToolTipTextCloseIcon = null;
            this.PileArgPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.PileArgPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtMaxTimeV);
            this.groupBox5.Controls.Add(this.txtMaxV);
            this.groupBox5.Controls.Add(this.txtFreqV);
            this.groupBox5.Controls.Add(this.txtSenseV);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtRangeV);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(818, 28);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(309, 129);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "竖向";
            // 
            // txtMaxTimeV
            // 
            this.txtMaxTimeV.Enabled = false;
            this.txtMaxTimeV.Location = new System.Drawing.Point(111, 89);
            this.txtMaxTimeV.Name = "txtMaxTimeV";
            this.txtMaxTimeV.Size = new System.Drawing.Size(87, 23);
            this.txtMaxTimeV.TabIndex = 37;
            // 
            // txtMaxV
            // 
            this.txtMaxV.Enabled = false;
            this.txtMaxV.Location = new System.Drawing.Point(13, 89);
            this.txtMaxV.Name = "txtMaxV";
            this.txtMaxV.Size = new System.Drawing.Size(87, 23);
            this.txtMaxV.TabIndex = 36;
            // 
            // txtFreqV
            // 
            this.txtFreqV.Enabled = false;
            this.txtFreqV.Location = new System.Drawing.Point(209, 41);
            this.txtFreqV.Name = "txtFreqV";
            this.txtFreqV.Size = new System.Drawing.Size(87, 23);
            this.txtFreqV.TabIndex = 35;
            // 
            // txtSenseV
            // 
            this.txtSenseV.Enabled = false;
            this.txtSenseV.Location = new System.Drawing.Point(111, 41);
            this.txtSenseV.Name = "txtSenseV";
            this.txtSenseV.Size = new System.Drawing.Size(87, 23);
            this.txtSenseV.TabIndex = 34;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(111, 70);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(93, 17);
            this.label22.TabIndex = 31;
            this.label22.Text = "最大值时刻(ms)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 70);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 17);
            this.label23.TabIndex = 30;
            this.label23.Text = "最大值(cm/s)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(81, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(0, 17);
            this.label24.TabIndex = 26;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(209, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 17);
            this.label25.TabIndex = 27;
            this.label25.Text = "主频(Hz)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(111, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(87, 17);
            this.label26.TabIndex = 26;
            this.label26.Text = "灵敏度(V/m/s)";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 17);
            this.label27.TabIndex = 25;
            this.label27.Text = "量程(cm/s)";
            // 
            // txtRangeV
            // 
            this.txtRangeV.Enabled = false;
            this.txtRangeV.Location = new System.Drawing.Point(13, 41);
            this.txtRangeV.Name = "txtRangeV";
            this.txtRangeV.Size = new System.Drawing.Size(87, 23);
            this.txtRangeV.TabIndex = 24;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtMaxTimeC);
            this.groupBox4.Controls.Add(this.txtMaxC);
            this.groupBox4.Controls.Add(this.txtFreqC);
            this.groupBox4.Controls.Add(this.txtSenseC);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txtRangeC);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(509, 28);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(309, 129);
            this.groupBox4.TabIndex = 38;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "切向";
            // 
            // txtMaxTimeC
            // 
            this.txtMaxTimeC.Enabled = false;
            this.txtMaxTimeC.Location = new System.Drawing.Point(111, 89);
            this.txtMaxTimeC.Name = "txtMaxTimeC";
            this.txtMaxTimeC.Size = new System.Drawing.Size(87, 23);
            this.txtMaxTimeC.TabIndex = 37;
            // 
            // txtMaxC
            // 
            this.txtMaxC.Enabled = false;
            this.txtMaxC.Location = new System.Drawing.Point(13, 89);
            this.txtMaxC.Name = "txtMaxC";
            this.txtMaxC.Size = new System.Drawing.Size(87, 23);
            this.txtMaxC.TabIndex = 36;
            // 
            // txtFreqC
            // 
            this.txtFreqC.Enabled = false;
            this.txtFreqC.Location = new System.Drawing.Point(209, 41);
            this.txtFreqC.Name = "txtFreqC";
            this.txtFreqC.Size = new System.Drawing.Size(87, 23);
            this.txtFreqC.TabIndex = 35;
            // 
            // txtSenseC
            // 
            this.txtSenseC.Enabled = false;
            this.txtSenseC.Location = new System.Drawing.Point(111, 41);
            this.txtSenseC.Name = "txtSenseC";
            this.txtSenseC.Size = new System.Drawing.Size(87, 23);
            this.txtSenseC.TabIndex = 34;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(111, 70);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 17);
            this.label16.TabIndex = 31;
            this.label16.Text = "最大值时刻(ms)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 17);
            this.label17.TabIndex = 30;
            this.label17.Text = "最大值(cm/s)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(81, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0, 17);
            this.label18.TabIndex = 26;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(209, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 17);
            this.label19.TabIndex = 27;
            this.label19.Text = "主频(Hz)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(111, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(87, 17);
            this.label20.TabIndex = 26;
            this.label20.Text = "灵敏度(V/m/s)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 17);
            this.label21.TabIndex = 25;
            this.label21.Text = "量程(cm/s)";
            // 
            // txtRangeC
            // 
            this.txtRangeC.Enabled = false;
            this.txtRangeC.Location = new System.Drawing.Point(13, 41);
            this.txtRangeC.Name = "txtRangeC";
            this.txtRangeC.Size = new System.Drawing.Size(87, 23);
            this.txtRangeC.TabIndex = 24;
            // 
            // MELVOROMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 730);
            this.Controls.Add(this.wavePanel);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.PileArgPanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.ExplorePanel);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mainMenu);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MELVOROMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MELVORO 振动分析软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MELVOROMain_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ExplorePanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.wavePanel.ResumeLayout(false);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.PileArgPanel.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
