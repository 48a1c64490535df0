/*
 * Loads vibration recordings from per-project folders under the application's "data" directory and
 * shows three channels as time curves, spectra or both side by side. Control flows from Load
 * through LoadProjList and LoadExplosionSpot. Selecting a list item then runs
 * lvWaveView_SelectedIndexChanged, which calls loadVMIFile, which calls refreshSpotInfo. The
 * handlers share controller, curWaveType, curViewType and curOpChn, and reLayout recomputes panel
 * positions from them after each change. Interpretation state for each recording is kept in a text
 * file named after it plus ".log". tsmSave writes that file in the same line order that
 * refreshSpotInfo reads it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FileDialogExtend;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;

namespace ZalvoBex
{
    public partial class MELVOROMain : Form
    {
        /// <summary>
        /// Replaced on every loadVMIFile call, including the one with an empty name from the
        /// constructor. The handlers reach the loaded data only through controller.vmiData at
        /// controller.m_curPointIdx.
        /// </summary>
        private CVMIController controller;
        /// <summary>
        /// 0 shows time curves only, 1 shows spectra only, 2 shows both. The three curve handlers
        /// set it, and reLayout, the move handlers and the image exports switch on it.
        /// </summary>
        private int curWaveType;
        /// <summary>
        /// 0 stacks all three channels; 1 shows only curOpChn, filling the wave panel.
        /// </summary>
        private int curViewType;
        /// <summary>
        /// Index 0..2 into tWaveList and fWaveList. A wave click, a recording selection (reset to
        /// 0) and the previous/next buttons change it.
        /// </summary>
        private int curOpChn;
        /// <summary>
        /// Stays false until the panel lists are filled, so reLayout cannot index empty lists. That
        /// matters because the Resize handler on wavePanel is attached inside InitializeComponent.
        /// </summary>
        private bool sysReady;
        /// <summary>
        /// Full path of the selected recording. It stays empty until a list item is selected, and
        /// refreshSpotInfo treats empty as "nothing loaded".
        /// </summary>
        private string curOpenFileName = "";
        /// <summary>
        /// Name of a subfolder of data, not a path; every project path is built by inserting it
        /// between data\ and the file name.
        /// </summary>
        private string curOpenProj = "";
        /// <summary>
        /// Position i holds the panel for channel i, matching the m_channelId set on the designer
        /// controls.
        /// </summary>
        private List<VMITimeWave> tWaveList = new List<VMITimeWave>();
        private List<VMIFreqWave> fWaveList = new List<VMIFreqWave>();
        /// <summary>
        /// BaseDirectory ends with a separator, so "data" is appended with no backslash in front.
        /// </summary>
        private string gAppPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The panel lists and their click handlers must be in place before loadVMIFile runs,
        /// because loading resets every panel through these lists.
        /// </summary>
        public MELVOROMain(String filename)
        {
            InitializeComponent();
            this.Icon = ZalvoBex.Properties.Resources.melvoro;

            tWaveList.Add(this.vmiTimeWave1);
            tWaveList.Add(this.vmiTimeWave2);
            tWaveList.Add(this.vmiTimeWave3);

            fWaveList.Add(this.vmiFreqWave1);
            fWaveList.Add(this.vmiFreqWave2);
            fWaveList.Add(this.vmiFreqWave3);

            // Every handler below assumes exactly three channels, one time panel and one spectrum
            // panel each.
            for (int i = 0; i < 3; i++)
            {
                tWaveList[i].WaveClickEvent += new WaveClickEventHandler(MELVOROMain_WaveClickEvent);
                tWaveList[i].WaveDbClickEvent += new WaveDbClickEventHandler(MELVOROMain_WaveDbClickEvent);
                fWaveList[i].WaveClickEvent += new WaveClickEventHandler(MELVOROMain_WaveClickEvent);
                fWaveList[i].WaveDbClickEvent += new WaveDbClickEventHandler(MELVOROMain_WaveDbClickEvent);
            }
            // Set before loadVMIFile so any layout pass started from here on works on filled
            // lists.
            sysReady = true;
            loadVMIFile(filename);
            // The custom format yyyy-MM-dd matches the date text refreshSpotInfo builds when a
            // recording has no log.
            this.dateExplosion.Format = DateTimePickerFormat.Custom;
            this.dateExplosion.CustomFormat = "yyyy-MM-dd";

            

        }
        /// <summary>
        /// First enables every edit command, then disables what the current curve mode cannot use
        /// before handing off to the matching layout routine. Any curWaveType outside 0..2 leaves
        /// all commands enabled and the panels where they are.
        /// </summary>
        private void reLayout()
        {
            // Guards against calls that arrive before the constructor has filled the panel lists.
            if (!(sysReady)) return;
            MenuIIntegrate.Enabled = true;
            MenuIDifferentiate.Enabled = true;
            MenuItemExpand.Enabled = true;
            MenuItemCompress.Enabled = true;
            tsbCompress.Enabled = true;
            tsbExpand.Enabled = true;
            tsbIntergrade.Enabled = true;
            tsbDifferentiate.Enabled = true;
            tsbLeft.Enabled = true;
            tsbRight.Enabled = true;
            tsbUndoAll.Enabled = true;
            tsmRecoverySpot.Enabled = true;
            MenuIWaveMoveLeft.Enabled = true;
            MenuIWaveMoveRight.Enabled = true;
            // FFT is offered only in time mode; the switch below re-enables it for case 0.
            menuIfftchange.Enabled = false;
            switch (curWaveType)
            {
                case 0:
                    menuIfftchange.Enabled = true;
                    reLayoutTime();
                    break;
                // Spectrum mode keeps left/right moving, which then moves the spectrum panel, but
                // disables integrate, differentiate, expand and compress.
                case 1:
                    MenuIIntegrate.Enabled = false;
                    MenuIDifferentiate.Enabled = false;
                    MenuItemExpand.Enabled = false;
                    MenuItemCompress.Enabled = false;
                    tsbCompress.Enabled = false;
                    tsbExpand.Enabled = false;
                    tsbIntergrade.Enabled = false;
                    tsbDifferentiate.Enabled = false;
                    reLayoutFreq();
                    break;
                // Combined mode also disables moving.
                case 2:
                    MenuIIntegrate.Enabled = false;
                    MenuIDifferentiate.Enabled = false;
                    MenuItemExpand.Enabled = false;
                    MenuItemCompress.Enabled = false;
                    tsbCompress.Enabled = false;
                    tsbExpand.Enabled = false;
                    tsbIntergrade.Enabled = false;
                    tsbDifferentiate.Enabled = false;
                    tsbLeft.Enabled = false;
                    tsbRight.Enabled = false;
                    MenuIWaveMoveLeft.Enabled = false;
                    MenuIWaveMoveRight.Enabled = false;
                    reLayoutTimeFreq();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Time panels take the full width, and all spectrum panels are hidden. In stacked view
        /// each panel gets a third of the height. PartWidht equals PartHeight, so the selected
        /// channel is the same height as the others. Example: height 484 gives 161 each, with tops
        /// 0, 161 and 322.
        /// </summary>
        private void reLayoutTime()
        {
            int PartWidht, PartHeight, PartTop;
            PartHeight = wavePanel.Height / 3;
            PartWidht = PartHeight;
            PartTop = 0;
            for (int i = 0; i < 3; i++)
            {
                tWaveList[i].Width = wavePanel.Width;
                tWaveList[i].Left = 0;
                if (curViewType == 0)
                {
                    tWaveList[i].Top = PartTop;
                    if (curOpChn == i)
                    {
                        tWaveList[i].Height = PartWidht;
                        PartTop += PartWidht;
                    }
                    else
                    {
                        tWaveList[i].Height = PartHeight;
                        PartTop += PartHeight;
                    }
                    tWaveList[i].Visible = true;
                    tWaveList[i].Refresh();
                }
                else
                {
                    // Single view: only the selected channel is shown, at full panel height.
                    if (curOpChn == i)
                    {
                        tWaveList[i].Left = 0;
                        tWaveList[i].Top = 0;
                        tWaveList[i].Height = wavePanel.Height;
                        tWaveList[i].Visible = true;
                        tWaveList[i].Refresh();
                    }
                    else
                    {
                        tWaveList[i].Visible = false;
                    }
                }
                fWaveList[i].Visible = false;
            }
        }
        /// <summary>
        /// Mirrors reLayoutTime for spectrum panels and hides every time panel.
        /// </summary>
        private void reLayoutFreq()
        {
            int PartWidht, PartHeight, PartTop;
            PartHeight = wavePanel.Height / 3;
            PartWidht = PartHeight;
            PartTop = 0;
            for (int i = 0; i < 3; i++)
            {
                fWaveList[i].Width = wavePanel.Width;
                fWaveList[i].Left = 0;
                if (curViewType == 0)
                {
                    fWaveList[i].Top = PartTop;
                    if (curOpChn == i)
                    {
                        fWaveList[i].Height = PartWidht;
                        PartTop += PartWidht;
                    }
                    else
                    {
                        fWaveList[i].Height = PartHeight;
                        PartTop += PartHeight;
                    }
                    fWaveList[i].Visible = true;
                    fWaveList[i].Refresh();
                }
                else
                {
                    if (curOpChn == i)
                    {
                        fWaveList[i].Left = 0;
                        fWaveList[i].Top = 0;
                        fWaveList[i].Height = wavePanel.Height;
                        fWaveList[i].Visible = true;
                        fWaveList[i].Refresh();
                    }
                    else
                    {
                        fWaveList[i].Visible = false;
                    }
                }
                tWaveList[i].Visible = false;
            }
        }       
        /// <summary>
        /// Splits the width between the two panel kinds, and any odd pixel goes to the spectrum
        /// side: width 959 gives 479 for time and 480 for spectrum. Stacked view puts each
        /// channel's pair on one row, with rows of a third of the height. Single view stacks the
        /// selected channel's time curve above its spectrum, and a height of 485 gives 242 above
        /// and 243 below.
        /// </summary>
        private void reLayoutTimeFreq()
        {
            int PartWidth, PartHeight, PartTop;
            PartHeight = wavePanel.Height / 3;
            PartWidth = PartHeight;
            PartTop = 0;
            int TimeWaveWidht, FreqWaveWidht;
            int iTemp;
            TimeWaveWidht = wavePanel.Width / 2;
            FreqWaveWidht = wavePanel.Width - TimeWaveWidht;
            if (curViewType == 0)
            {
                for (iTemp = 0; iTemp < 3; iTemp++)
                {
                    tWaveList[iTemp].Width = TimeWaveWidht;
                    fWaveList[iTemp].Width = FreqWaveWidht;
                    tWaveList[iTemp].Top = fWaveList[iTemp].Top = PartTop;
                    tWaveList[iTemp].Left = 0;
                    fWaveList[iTemp].Left = TimeWaveWidht;
                    if (curOpChn == iTemp)
                    {
                        tWaveList[iTemp].Height = PartWidth;
                        fWaveList[iTemp].Height = PartWidth;
                        PartTop += PartWidth;
                    }
                    else
                    {
                        tWaveList[iTemp].Height = PartHeight;
                        fWaveList[iTemp].Height = PartHeight;
                        PartTop += PartHeight;
                    }
                    tWaveList[iTemp].Visible = true;
                    fWaveList[iTemp].Visible = true;
                    tWaveList[iTemp].Refresh();
                    fWaveList[iTemp].Refresh();
                }
            }
            else
            {
                for (iTemp = 0; iTemp < 3; iTemp++)
                {
                    if (iTemp == curOpChn)
                    {
                        tWaveList[iTemp].Left = fWaveList[iTemp].Left = 0;
                        tWaveList[iTemp].Width = fWaveList[iTemp].Width = wavePanel.Width;
                        tWaveList[iTemp].Height = wavePanel.Height / 2;
                        fWaveList[iTemp].Height = wavePanel.Height - tWaveList[iTemp].Height;
                        tWaveList[iTemp].Top = 0;
                        fWaveList[iTemp].Top = tWaveList[iTemp].Height;
                        tWaveList[iTemp].Visible = true;
                        fWaveList[iTemp].Visible = true;
                        tWaveList[iTemp].Refresh();
                        fWaveList[iTemp].Refresh();
                    }
                    else
                    {
                        tWaveList[iTemp].Visible = false;
                        fWaveList[iTemp].Visible = false;
                    }
                }

            }
        }
        /// <summary>
        /// The channel comes from the event arguments, so clicking any panel makes that channel
        /// current.
        /// </summary>
        private void MELVOROMain_WaveClickEvent(Object sender, WaveClickEventArgs e)
        {
            curOpChn = e.Channel;            
            reLayout();
        }

        /// <summary>
        /// Toggles between stacked and single view and keeps both menu check marks in step. The
        /// channel is taken from controller.m_curChnIdx, not from the event arguments.
        /// </summary>
        private void MELVOROMain_WaveDbClickEvent(Object sender, WaveDbClickEventArgs e)
        {
            curOpChn = controller.m_curChnIdx;            
            if (curViewType == 1)
            {
                curViewType = 0;
                MenuIMultiChn.Checked = true;
                MenuISingleChn.Checked = false;
            }
            else
            {
                curViewType = 1;
                MenuIMultiChn.Checked = false;
                MenuISingleChn.Checked = true;
            }
            reLayout();
        }
        /// <summary>
        /// Every resize redoes the whole layout for the current mode.
        /// </summary>
        private void wavePanel_Resize(object sender, EventArgs e)
        {           
            reLayout();
        }
        /// <summary>
        /// Every channel statistic is computed before refreshSpotInfo, because that method shows
        /// the peak values and their sample positions. Channel index 3 is included alongside the
        /// three shown channels. A file that loads no point empties the views and says so.
        /// </summary>
        private void loadVMIFile(String filename)
        {
            // Built before the empty-name check, so the constructor's call with "" still leaves a
            // controller.
            controller = new CVMIController(filename);
            // The panels' reset and doCalculus take the controller as a boxed object by ref; this
            // local holds the box.
            object controller2 = controller;
            if (filename == "") return;
            // A file that yields no data resets all six panels against this controller and reports
            // the file as damaged.
            if (controller.vmiData == null)
            {
                for (int i = 0; i < 3; i++)
                {
                    tWaveList[i].reset(ref controller2);
                    fWaveList[i].reset(ref controller2);
                    tWaveList[i].Refresh();
                    fWaveList[i].Refresh();
                }
                MessageBox.Show("该文件可能已经损坏！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            controller.vmiData.points[controller.m_curPointIdx].getTimMax(0);
            controller.vmiData.points[controller.m_curPointIdx].getTimMax(1);
            controller.vmiData.points[controller.m_curPointIdx].getTimMax(2);
            controller.vmiData.points[controller.m_curPointIdx].getTimMax(3);
            controller.vmiData.points[controller.m_curPointIdx].getFreqMax(0);
            controller.vmiData.points[controller.m_curPointIdx].getFreqMax(1);
            controller.vmiData.points[controller.m_curPointIdx].getFreqMax(2);
            controller.vmiData.points[controller.m_curPointIdx].getFreqMax(3);

            // refreshSpotInfo also applies the saved log to each channel and sets
            // curCalculusStatus on the time panels, so it has to run before doCalculus below.
            refreshSpotInfo();

            for (int i = 0; i < 3; i++)
            {
                tWaveList[i].doCalculus(ref controller2);

            }
            // getYlimit runs after the calculus step and before the panels reset. MenuIIntegrate
            // and tsmRecoverySpot use the same order.
            this.controller.m_curPoint.getYlimit();
            for (int i = 0; i < 3; i++)
            {
                // Spectra are rebuilt for channels 0..2 before the spectrum panels reset.
                this.controller.vmiData.points[controller.m_curPointIdx].getSpectrumData(i);
                tWaveList[i].reset(ref controller2);
                fWaveList[i].reset(ref controller2);
            }
        }
        /// <summary>
        /// Stacked view for all three channels.
        /// </summary>
        private void MenuIMultiChn_Click(object sender, EventArgs e)
        {
            curViewType = 0;
            MenuIMultiChn.Checked = true;
            MenuISingleChn.Checked = false;
            reLayout();
        }

        /// <summary>
        /// Single view; the channel shown is curOpChn.
        /// </summary>
        private void MenuISingleChn_Click(object sender, EventArgs e)
        {
            curViewType = 1;
            MenuIMultiChn.Checked = false;
            MenuISingleChn.Checked = true;
            reLayout();
        }
        /// <summary>
        /// Spectrum refinement is disabled in time mode, matching the designer's starting state.
        /// </summary>
        private void MenuITimeCurve_Click(object sender, EventArgs e)
        {
            curWaveType = 0;
            MenuISpectrumArgs.Enabled = false;
            tsbFreqRefine.Enabled = false;
            MenuITimeCurve.Checked = true;
            MenuIFreqCurve.Checked = false;
            MenuITimeFreqCurve.Checked = false;
            reLayout();
        }

        /// <summary>
        /// Refinement acts on a spectrum, so it is enabled whenever spectra are shown.
        /// </summary>
        private void MenuIFreqCurve_Click(object sender, EventArgs e)
        {
            curWaveType = 1;
            MenuISpectrumArgs.Enabled = true;
            tsbFreqRefine.Enabled = true;
            MenuITimeCurve.Checked = false;
            MenuIFreqCurve.Checked = true;
            MenuITimeFreqCurve.Checked = false;
            reLayout();
        }

        private void MenuITimeFreqCurve_Click(object sender, EventArgs e)
        {
            curWaveType = 2;
            MenuISpectrumArgs.Enabled = true;
            tsbFreqRefine.Enabled = true;
            MenuITimeCurve.Checked = false;
            MenuIFreqCurve.Checked = false;
            MenuITimeFreqCurve.Checked = true;
            reLayout();
        }

        /* 分析菜单子菜单  Start*/
        private void MenuIDigitalFilter_Click(object sender, EventArgs e)
        {
            // The filter gets the file's sample interval multiplied by 1000.
            float sampleInterval;

            // Filters the channel at controller.m_curChnIdx, which curOpChn does not update.
            CVMIChannel curChn = controller.vmiData.points[controller.m_curPointIdx].chns[controller.m_curChnIdx];
            sampleInterval = controller.vmiData.fileInfo.m_sampleInterval * 1000;            
            CVMIFrmDigitalFilter frmDigitalFilter = new CVMIFrmDigitalFilter(this, "0", "0");
            // Cancel leaves the samples untouched.
            if (frmDigitalFilter.ShowDialog() == DialogResult.Cancel) return;

            // Type 1 is low-pass, type 2 is high-pass, and type 3 runs low-pass then high-pass on
            // the same array. Any other value changes nothing but still redraws. The array field
            // is passed by ref, so the filter can modify or replace the channel's own samples.
            switch (frmDigitalFilter.FilterType)
            {
                case 1:
                    controller.m_alogrithm.LowPassFilter(ref curChn.tData, sampleInterval, frmDigitalFilter.LowPass);
                    break;
                case 2:
                    controller.m_alogrithm.HighPassFilter(ref curChn.tData, sampleInterval, frmDigitalFilter.HighPass);
                    break;
                case 3:
                    controller.m_alogrithm.LowPassFilter(ref curChn.tData, sampleInterval, frmDigitalFilter.LowPass);
                    controller.m_alogrithm.HighPassFilter(ref curChn.tData, sampleInterval, frmDigitalFilter.HighPass);
                    break;
            }

            // Both panels of that channel are redrawn so the new samples show in time and
            // frequency.
            tWaveList[controller.m_curChnIdx].Refresh();
            fWaveList[controller.m_curChnIdx].Refresh();
        }
        private void MenuIVectorCompose_Click(object sender, EventArgs e)
        {
            // The dialog receives the live controller, boxed and passed by ref, so it works on the
            // loaded recording.
            object controller2 = this.controller;
            MELVOROVectorCompose Compose = new MELVOROVectorCompose(ref controller2);
            Compose.ShowDialog();
        }
        private void MenuISaRegression_Click(object sender, EventArgs e)
        {
            // The dialog gets only the project folder name.
            MELVOROFrmSaAnalyse frmAnalyse = new MELVOROFrmSaAnalyse(curOpenProj);
            frmAnalyse.ShowDialog();

        }
        /* 分析菜单子菜单  End */

        private void menuISysConfig_Click(object sender, EventArgs e)
        {
            // The settings dialog receives the same boxed controller by ref.
            object controller2 = this.controller;
            MELVOROFrmSysConfig frmSyscfg = new MELVOROFrmSysConfig(ref controller2);
            frmSyscfg.ShowDialog();
        }      
        private void MenuIHelp_Click(object sender, EventArgs e)
        {
            CVMIFrmHelp frmHelp = new CVMIFrmHelp();
            frmHelp.ShowDialog();
        }
        /// <summary>
        /// Fills the project combo with the subfolders of data. If data does not exist, it is
        /// created and the list stays empty, leaving curOpenProj unchanged. With addNew false,
        /// curOpenProj becomes the last folder GetDirectories returned, or "" when there are none.
        /// With addNew true, the name just set by the import is kept.
        /// </summary>
        private void LoadProjList(Boolean addNew)
        {
            string prjPath, curProj;
            cbPrjList.Items.Clear();
            curProj = "";
            prjPath = gAppPath + "data";
            if (!Directory.Exists(prjPath))
            {
                Directory.CreateDirectory(prjPath);
            }
            else
            {
                DirectoryInfo diTrav;
                foreach (string d in Directory.GetDirectories(prjPath))
                {
                    diTrav = new DirectoryInfo(d);
                    curProj = diTrav.Name;
                    cbPrjList.Items.Add(curProj);
                }
                if (!(addNew))
                {
                    curOpenProj = curProj;
                }
                // Setting Text on a DropDownList combo selects the item with that name. When the
                // selection changes, SelectedIndexChanged fires and the recording list reloads.
                cbPrjList.Text = curOpenProj;
            }
        }
        /// <summary>
        /// This lists the .VMI files of the open project. Icon 1 marks a recording that already has
        /// a .log beside it, and icon 0 marks one without. index must be inside the new list,
        /// because it is used directly to select an item. The selection then loads that recording.
        /// </summary>
        private void LoadExplosionSpot(Int32 index)
        {
            // With no project open there is no folder to list.
            if (string.IsNullOrEmpty(curOpenProj)) return;
            this.lvWaveView.Items.Clear();
            String ExpPntPath;
            FileInfo fiExpPnt, fiExpLog;
            ExpPntPath = gAppPath + "data\\" + curOpenProj + "\\";
            ListViewItem lvi;
            //从指定的目录中，获取所有的文件名称
            foreach (string s in Directory.GetFiles(ExpPntPath).Where(f => f.ToUpper().EndsWith("VMI")))
            {
                fiExpPnt = new FileInfo(s);
                // The log name is the full file name plus ".log", so a.VMI pairs with a.VMI.log,
                // the name tsmSave writes.
                fiExpLog = new FileInfo(s + ".log");
                if (fiExpLog.Exists)
                    lvi = new ListViewItem(fiExpPnt.Name, 1);
                else
                    lvi = new ListViewItem(fiExpPnt.Name, 0);
                this.lvWaveView.Items.Add(lvi);
            }
            // Selecting the item raises SelectedIndexChanged, which loads that recording. With an
            // empty folder nothing is selected and the earlier recording stays loaded.
            if (this.lvWaveView.Items.Count > 0)
            {
                this.lvWaveView.Focus();
                this.lvWaveView.Items[index].Selected = true;
            }
            // Project labels are refreshed even when the folder holds no recording.
            refreshPrjInfo();           
        }
        /// <summary>
        /// The project list must be filled first, because LoadExplosionSpot needs curOpenProj.
        /// </summary>
        private void MELVOROMain_Load(object sender, EventArgs e)
        {
            LoadProjList(false);
            LoadExplosionSpot(0);
        }
      
        /// <summary>
        /// A project change always selects that project's first recording.
        /// </summary>
        private void cbPrjList_SelectedIndexChanged(object sender, EventArgs e)
        {
            curOpenProj = cbPrjList.Text;
            LoadExplosionSpot(0);
        }
        private void lvWaveView_SelectedIndexChanged(object sender, EventArgs e)
        {
            String ExpPntPath = gAppPath + "data\\" + curOpenProj + "\\";
            // The event also fires when the old item is deselected, with nothing selected; that
            // pass is skipped.
            if (this.lvWaveView.SelectedItems.Count > 0)
            {
                curOpenFileName = gAppPath + "data\\" + curOpenProj + "\\" + this.lvWaveView.SelectedItems[0].Text;
                loadVMIFile(curOpenFileName);
                FileInfo fiExpLog;
                // Icons are recomputed for every item from whether its log exists: 1 with a log, 0
                // without. The selected item is then marked with icon 2.
                for (Int32 i = 0; i < this.lvWaveView.Items.Count; i++)
                {
                    fiExpLog = new FileInfo(ExpPntPath + this.lvWaveView.Items[i].Text + ".log");
                    if (fiExpLog.Exists)
                        this.lvWaveView.Items[i].ImageIndex = 1;
                    else
                        this.lvWaveView.Items[i].ImageIndex = 0;
                }
                // A newly loaded recording starts on channel 0.
                curOpChn = 0; 
                this.lvWaveView.Items[this.lvWaveView.SelectedIndices[0]].ImageIndex = 2;
            }
        }

        /// <summary>
        /// Only the current channel's time panel is expanded; its spectrum panel is repainted
        /// beside it.
        /// </summary>
        private void MenuIWaveExpand_Click(object sender, EventArgs e)
        {
            tWaveList[curOpChn].WaveExpand();
            fWaveList[curOpChn].WaveRepaint();
        }

        /// <summary>
        /// Same as expand, in the other direction.
        /// </summary>
        private void MenuIWaveCompress_Click(object sender, EventArgs e)
        {
            tWaveList[curOpChn].WaveCompress();
            fWaveList[curOpChn].WaveRepaint();
        }

        /// <summary>
        /// Integrates all three time panels. getYlimit then recomputes the shared limits, and the
        /// time panels are drawn a second time so they use them.
        /// </summary>
        private void MenuIIntegrate_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                tWaveList[i].WaveIntergrade();
                fWaveList[i].Refresh();
            }
            this.controller.m_curPoint.getYlimit();
            for (int i = 0; i < 3; i++)
            {
                tWaveList[i].Refresh();
            }
            
        }
       

        /// <summary>
        /// Same order as integration: change all three, recompute limits, redraw.
        /// </summary>
        private void MenuIDifferentiate_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                tWaveList[i].WaveDifferentiate();
                fWaveList[i].Refresh();
            }
            this.controller.m_curPoint.getYlimit();
            for (int i = 0; i < 3; i++)
            {
                tWaveList[i].Refresh();
            }
        }

        /// <summary>
        /// Moves the current channel's visible panel or panels for the current curve mode. An
        /// unknown mode does nothing.
        /// </summary>
        private void MenuIWaveMoveLeft_Click(object sender, EventArgs e)
        {
            switch (curWaveType)
            {
                case 0:
                    tWaveList[curOpChn].WaveLeft();
                    break;
                case 1:
                    fWaveList[curOpChn].WaveLeft();
                    break;
                case 2:
                    tWaveList[curOpChn].WaveLeft();
                    fWaveList[curOpChn].WaveLeft();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirror of the left move.
        /// </summary>
        private void MenuIWaveMoveRight_Click(object sender, EventArgs e)
        {
            switch (curWaveType)
            {
                case 0:
                    tWaveList[curOpChn].WaveRight();
                    break;
                case 1:
                    fWaveList[curOpChn].WaveRight();
                    break;
                case 2:
                    tWaveList[curOpChn].WaveRight();
                    fWaveList[curOpChn].WaveRight();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Imports a project from the folder that holds the file picked in the dialog; the project
        /// takes that folder's name. If a project of that name already exists, it returns with no
        /// message. Only .VMI files are copied.
        /// </summary>
        private void tsmOpenProject_Click(object sender, EventArgs e)
        {            
            MyFileDialog openFileDialog1 = new MyFileDialog();           
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;            
            String prjPath, dataDir;
            // The folder of the picked path is the source; an empty result means no usable folder
            // was chosen.
            dataDir = Path.GetDirectoryName(openFileDialog1.FileDlgFileName);
            if (string.IsNullOrEmpty(dataDir))
            {
                MessageBox.Show("请选择需导入的工程文件夹！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DirectoryInfo diTrav = new DirectoryInfo(dataDir);           
            prjPath = gAppPath + "data\\" + diTrav.Name;
            if (Directory.Exists(prjPath))
            {             
                return;
            }

          
            try
            {               
                // The project folder is created before copying, so a folder with no recordings
                // must be removed again below.
                Directory.CreateDirectory(prjPath);
                String suffix;
                Int32 iCount, iVmiCount;
                iCount = 0;
                iVmiCount = 0;
                foreach (string f in Directory.GetFiles(dataDir))
                {                
                    FileInfo fi = new FileInfo(f);
                    // Only the last three characters of the name are compared, in any case, so a
                    // file ending in ".VMI" or ".vmi" is copied.
                    suffix = fi.Name.Substring(fi.Name.Length - 3, 3);
                    if (suffix.ToUpper() == "VMI")
                    {
                        iVmiCount += 1;
                        File.Copy(fi.FullName, prjPath + "\\" + fi.Name);
                    }
                    iCount += 1;
                }
                if (iVmiCount <= 0)
                {
                    // Only .VMI files are copied, so a folder with no recordings is still empty
                    // here and the non-recursive delete can remove it.
                    Directory.Delete(prjPath);
                    MessageBox.Show(diTrav.Name + "中没有测点数据文件，请重新选择目录","错误",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Set before LoadProjList(true), which keeps this name and selects the
                    // imported project in the combo.
                    curOpenProj = diTrav.Name;
                    LoadProjList(true);
                    MessageBox.Show(diTrav.Name + "导入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Failures from creating the folder or copying are passed on to the caller, and
                // files already copied stay in place.
                throw ex;
            }
        }
        /// <summary>
        /// info.prj holds four lines in order: project name, testing unit, tester and test
        /// location. A missing file blanks all four labels. A shorter file leaves the later labels
        /// empty, because ReadLine returns null at the end.
        /// </summary>
        private void refreshPrjInfo()
        {
            String fileName = gAppPath + "data\\" + curOpenProj + "\\info.prj";
            if (!File.Exists(fileName))
            {
                lblPrjName.Text = "";
                lblTestLtd.Text = "";
                lblTester.Text = "";
                lblLocation.Text = "";
                return;
            }
            try
            {
                StreamReader sr = new StreamReader(fileName);
                lblPrjName.Text = sr.ReadLine();
                lblTestLtd.Text = sr.ReadLine();
                lblTester.Text = sr.ReadLine();
                lblLocation.Text = sr.ReadLine();
                sr.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("该文件可能已经损坏！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the three channel groups from the loaded data: channel 0 radial, 1 tangential, 2
        /// vertical. It then restores the dialog fields and per-channel view state from the
        /// recording's log, or from defaults when there is no log.
        /// </summary>
        private void refreshSpotInfo()
        {
            string fileNameLog = curOpenFileName + ".log";
            // curOpenFileName is empty until a recording is selected, which leaves just ".log".
            if (fileNameLog == ".log") return;   
            txtFreqR.Text = string.Format("{0:F1}", controller.vmiData.fileInfo.chnsParam[0].mainFreq);
            txtSenseR.Text = string.Format("{0:F2}", controller.vmiData.fileInfo.chnsParam[0].sensity);
            // The range box shows the fixed value 35 in every group, not a value from the file.
            txtRangeR.Text = string.Format("{0:F2}", 35d);
            
            // m_MaxVelocity is shown with a minus prefixed whenever the sample at m_MaxVelocitySeq
            // is not positive. A sample of -2.5 with m_MaxVelocity 2.5 shows "-2.500", and a zero
            // sample also gets the minus.
            if (controller.vmiData.points[controller.m_curPointIdx].chns[0].tData[controller.vmiData.points[controller.m_curPointIdx].chns[0].m_MaxVelocitySeq] > 0)
            {
                txtMaxR.Text = string.Format("{0:F3}", controller.vmiData.points[controller.m_curPointIdx].chns[0].m_MaxVelocity);                               
            }
            else
            {
                
                txtMaxR.Text = string.Format("-{0:F3}", controller.vmiData.points[controller.m_curPointIdx].chns[0].m_MaxVelocity);                               
            }

            // The peak time is the sample index times the sample interval: index 1200 at interval
            // 0.5 shows 600.0.
            txtMaxTimeR.Text = string.Format("{0:F1}", controller.vmiData.points[controller.m_curPointIdx].chns[0].m_MaxVelocitySeq * controller.vmiData.fileInfo.m_sampleInterval);
                      


            txtFreqC.Text = string.Format("{0:F1}", controller.vmiData.fileInfo.chnsParam[1].mainFreq);
            txtSenseC.Text = string.Format("{0:F2}", controller.vmiData.fileInfo.chnsParam[1].sensity);
            txtRangeC.Text = string.Format("{0:F2}", 35d);
            if (controller.vmiData.points[controller.m_curPointIdx].chns[1].tData[controller.vmiData.points[controller.m_curPointIdx].chns[1].m_MaxVelocitySeq] > 0)
            {
                txtMaxC.Text = string.Format("{0:F3}", controller.vmiData.points[controller.m_curPointIdx].chns[1].m_MaxVelocity);
            }
            else
            {
                txtMaxC.Text = string.Format("-{0:F3}", controller.vmiData.points[controller.m_curPointIdx].chns[1].m_MaxVelocity);                               
            }

            txtMaxTimeC.Text = string.Format("{0:F1}", controller.vmiData.points[controller.m_curPointIdx].chns[1].m_MaxVelocitySeq * controller.vmiData.fileInfo.m_sampleInterval);

            txtFreqV.Text = string.Format("{0:F1}", controller.vmiData.fileInfo.chnsParam[2].mainFreq);
            txtSenseV.Text = string.Format("{0:F2}", controller.vmiData.fileInfo.chnsParam[2].sensity);
            txtRangeV.Text = string.Format("{0:F2}", 35d);
            if (controller.vmiData.points[controller.m_curPointIdx].chns[2].tData[controller.vmiData.points[controller.m_curPointIdx].chns[2].m_MaxVelocitySeq] > 0)
            {
                txtMaxV.Text = string.Format("{0:F3}", controller.vmiData.points[controller.m_curPointIdx].chns[2].m_MaxVelocity);
            }
            else
            {
                txtMaxV.Text = string.Format("-{0:F3}", controller.vmiData.points[controller.m_curPointIdx].chns[2].m_MaxVelocity);                
            }
            txtMaxTimeV.Text = string.Format("{0:F1}", controller.vmiData.points[controller.m_curPointIdx].chns[2].m_MaxVelocitySeq * controller.vmiData.fileInfo.m_sampleInterval);
            

            // With no log, the date and time come from testTime, split by fixed position:
            // characters 0-3, 4-5 and 6-7 form the date, and 8-9, 10-11 and 12-13 the time.
            // testTime needs at least 14 characters, since this part is outside the try. Distance
            // and charge are cleared, and calculus status is reset to 0.
            if (!File.Exists(fileNameLog))
            {
                string fTime = controller.vmiData.fileInfo.testTime;
                String year, month, day, hour, minute, second, txtDate, txtTime;
                year = fTime.Substring(0, 4);
                month = fTime.Substring(4,2);
                day = fTime.Substring(6, 2);
                hour = fTime.Substring(8, 2);
                minute = fTime.Substring(10, 2);
                second = fTime.Substring(12, 2);
                txtDate = String.Format("{0}-{1}-{2}", year, month, day);
                txtTime = String.Format("{0}:{1}:{2}", hour, minute, second);

                dateExplosion.Text = txtDate;
                timeExplosion.Text = txtTime;
                txtTntamount.Text = "";
                txtDistnc.Text = "";

                tWaveList[0].curCalculusStatus = 0;
                tWaveList[1].curCalculusStatus = 0;
                tWaveList[2].curCalculusStatus = 0;
                return;
            }
            // Log layout: distance, charge, date, time, then four comma lines of three integers
            // each. These are expand multiples, left/right move counters, refine indexes and
            // spectrum move counts. Two more integer lines follow: one read into trut, and the
            // calculus status.
            StreamReader srLog = null;
            try
            {
                int wm0, wm1, wm2, move0, move1, move2, rf0, rf1, rf2, freqM0, freqM1, freqM2, trut, calculusK;
                srLog = new StreamReader(fileNameLog);
                txtDistnc.Text = srLog.ReadLine();
                txtTntamount.Text = srLog.ReadLine();
                // Setting Text on a DateTimePicker parses it; text it cannot parse throws into the
                // catch below.
                dateExplosion.Text = srLog.ReadLine();
                timeExplosion.Text = srLog.ReadLine();
                String[] str = srLog.ReadLine().Split(',');
                String[] str1 = srLog.ReadLine().Split(',');
                String[] str2 = srLog.ReadLine().Split(',');
                String[] str3 = srLog.ReadLine().Split(',');
                // A triple that does not have exactly three fields falls back to 0, or to 1 for
                // refine indexes, instead of failing.
                if (str.Length == 3)
                {
                    wm0 = Convert.ToInt32(str[0]);
                    wm1 = Convert.ToInt32(str[1]);
                    wm2 = Convert.ToInt32(str[2]);
                }
                else
                {
                    wm0 = 0;
                    wm1 = 0;
                    wm2 = 0;

                }
                if (str1.Length == 3)
                {
                    move0 = Convert.ToInt32(str1[0]);
                    move1 = Convert.ToInt32(str1[1]);
                    move2 = Convert.ToInt32(str1[2]);
                }
                else
                {
                    move0 = 0;
                    move1 = 0;
                    move2 = 0;
                }
                if (str2.Length == 3)
                {
                    rf0 = Convert.ToInt32(str2[0]);
                    rf1 = Convert.ToInt32(str2[1]);
                    rf2 = Convert.ToInt32(str2[2]);
                }
                else
                {
                    rf0 = 1;
                    rf1 = 1;
                    rf2 = 1;
                }
                if (str3.Length == 3)
                {
                    freqM0 = Convert.ToInt32(str3[0]);
                    freqM1 = Convert.ToInt32(str3[1]);
                    freqM2 = Convert.ToInt32(str3[2]);
                }
                else
                {
                    freqM0 = 0;
                    freqM1 = 0;
                    freqM2 = 0;
                }              
                // This line must be numeric or the whole load falls into the catch.
                trut = Convert.ToInt32(srLog.ReadLine());
                calculusK = Convert.ToInt32(srLog.ReadLine());
                // Channel state is written only after every line has parsed, so a bad log leaves
                // the channels as loaded. The text boxes and pickers set from the first lines keep
                // their new values.
                controller.vmiData.points[controller.m_curPointIdx].chns[0].m_waveExpandMultiple = wm0;
                controller.vmiData.points[controller.m_curPointIdx].chns[1].m_waveExpandMultiple = wm1;
                controller.vmiData.points[controller.m_curPointIdx].chns[2].m_waveExpandMultiple = wm2;

                controller.vmiData.points[controller.m_curPointIdx].chns[0].m_moveLRCounter = move0;
                controller.vmiData.points[controller.m_curPointIdx].chns[1].m_moveLRCounter = move1;
                controller.vmiData.points[controller.m_curPointIdx].chns[2].m_moveLRCounter = move2;

                controller.vmiData.points[controller.m_curPointIdx].chns[0].refineIndex = rf0;
                controller.vmiData.points[controller.m_curPointIdx].chns[1].refineIndex = rf1;
                controller.vmiData.points[controller.m_curPointIdx].chns[2].refineIndex = rf2;

                controller.vmiData.points[controller.m_curPointIdx].chns[0].m_freqMoveCnt = freqM0;
                controller.vmiData.points[controller.m_curPointIdx].chns[1].m_freqMoveCnt = freqM1;
                controller.vmiData.points[controller.m_curPointIdx].chns[2].m_freqMoveCnt = freqM2;

                // One saved status applies to all three time panels, because tsmSave stores only
                // channel 0's.
                tWaveList[0].curCalculusStatus = calculusK;
                tWaveList[1].curCalculusStatus = calculusK;
                tWaveList[2].curCalculusStatus = calculusK;

            }
            catch (Exception)
            {
                MessageBox.Show(fileNameLog, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show("log文件不存在或损坏！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            finally
            {
                // Closes the log whether or not parsing succeeded.
                if (srLog != null) srLog.Close();
            }
        }
     
        /// <summary>
        /// Reloads the labels after the editor closes, so edits saved to info.prj show at once.
        /// </summary>
        private void btnEditPrjInfo_Click(object sender, EventArgs e)
        {
            MELVOROFrmEditPrjInfo frm = new MELVOROFrmEditPrjInfo() { CurPrjName = curOpenProj };
            frm.ShowDialog();
            refreshPrjInfo();
        }

        private void tsbPrintview_Click(object sender, EventArgs e)
        {
            CReportLayoutArgs layArgs;
            CVMIReport vi;
            // report.cfg is a relative path, resolved against the working directory, unlike
            // info.prj, which is built from gAppPath.
            bool result = CVMIReport.ReadReportLayout(out layArgs, "report.cfg");
            if (!result)
            {
                MessageBox.Show("配置文件不存在，请重新配置！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string prjInfoFile = gAppPath + "data\\" + curOpenProj + "\\info.prj";
            // The report reads the same project and log files the form uses, plus the loaded data
            // and current point.
            vi = new CVMIReport(layArgs, prjInfoFile, curOpenFileName + ".log", controller.vmiData, controller.m_curPointIdx);
            vi.Output(false);

        }
        /// <summary>
        /// Same setup as the preview handler, but calls Output with true.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            CReportLayoutArgs layArgs;
            CVMIReport vi;
            bool result = CVMIReport.ReadReportLayout(out layArgs, "report.cfg");
            if (!result)
            {
                MessageBox.Show("配置文件不存在，请重新配置！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string prjInfoFile = gAppPath + "data\\" + curOpenProj + "\\info.prj";
            vi = new CVMIReport(layArgs, prjInfoFile, curOpenFileName + ".log", controller.vmiData, controller.m_curPointIdx);
            vi.Output(true);
        }
        private void tspPrintConfig_Click(object sender, EventArgs e)
        {
            CVMIPrintConfig report = new CVMIPrintConfig();            
            report.ShowDialog();
        }
        /// <summary>
        /// Writes the log that refreshSpotInfo reads back, in the same line order. It asks for
        /// confirmation first and needs a selected recording.
        /// </summary>
        private void tsmSave_Click(object sender, EventArgs e)
        {          
            String fileName = curOpenFileName + ".log";

            if (MessageBox.Show("是否保存判读日志？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
                        
            try
            {
                if (this.lvWaveView.SelectedIndices.Count == 0)
                {
                    MessageBox.Show("请选中文件后，再点击保存 !!");
                    return;
                }
                // StreamWriter replaces any existing log with this name.
                StreamWriter sw = new StreamWriter(fileName);
                sw.WriteLine(txtDistnc.Text.Trim());
                sw.WriteLine(txtTntamount.Text.Trim());
                sw.WriteLine(dateExplosion.Text.Trim());
                sw.WriteLine(timeExplosion.Text.Trim());
                int wm0, wm1, wm2, move0, move1, move2, rf0, rf1, rf2, freqM0, freqM1, freqM2;
                wm0 = controller.vmiData.points[controller.m_curPointIdx].chns[0].m_waveExpandMultiple;
                wm1 = controller.vmiData.points[controller.m_curPointIdx].chns[1].m_waveExpandMultiple;
                wm2 = controller.vmiData.points[controller.m_curPointIdx].chns[2].m_waveExpandMultiple;
                move0 = controller.vmiData.points[controller.m_curPointIdx].chns[0].m_moveLRCounter;
                move1 = controller.vmiData.points[controller.m_curPointIdx].chns[1].m_moveLRCounter;
                move2 = controller.vmiData.points[controller.m_curPointIdx].chns[2].m_moveLRCounter;
                rf0 = controller.vmiData.points[controller.m_curPointIdx].chns[0].refineIndex;
                rf1 = controller.vmiData.points[controller.m_curPointIdx].chns[1].refineIndex;
                rf2 = controller.vmiData.points[controller.m_curPointIdx].chns[2].refineIndex;
                freqM0 = controller.vmiData.points[controller.m_curPointIdx].chns[0].m_freqMoveCnt;
                freqM1 = controller.vmiData.points[controller.m_curPointIdx].chns[1].m_freqMoveCnt;
                freqM2 = controller.vmiData.points[controller.m_curPointIdx].chns[2].m_freqMoveCnt;
                sw.WriteLine("{0},{1},{2}", wm0, wm1, wm2);
                sw.WriteLine("{0},{1},{2}", move0, move1, move2);
                sw.WriteLine("{0},{1},{2}", rf0, rf1, rf2);
                sw.WriteLine("{0},{1},{2}", freqM0, freqM1, freqM2);                
                // This line is always written as 0.
                sw.WriteLine(0);
                // Only channel 0's calculus status is stored; loading applies it to all three
                // panels.
                sw.WriteLine(tWaveList[0].curCalculusStatus);
                sw.Close();
                MessageBox.Show("保存成功 !!");
                // Rebuilding the list and reselecting the same index refreshes the icon. The
                // selection event then reloads the recording, which applies the log just written.
                LoadExplosionSpot(this.lvWaveView.SelectedIndices[0]);
            }
            catch (Exception)
            {
                MessageBox.Show("保存失败 !!");                
            }
        }

        /// <summary>
        /// Returns all three channels to their source state. Panels go back to the designer's
        /// 0..10000 window, and channels to 0..m_recordTLen. Move, expand and spectrum-move
        /// counters become 0, refine becomes 1 and calculus status 0. tData is then refilled from
        /// tSrcData over sampleLen samples.
        /// </summary>
        private void tsmRecoverySpot_Click(object sender, EventArgs e)
        {
            object controller1;
            controller1 = controller;
            CVMIPointData curPoint;
            curPoint = controller.vmiData.points[controller.m_curPointIdx];
            for (int i = 0; i < 3; i++)
            {
                tWaveList[i].m_wavePartStartTime = 0;
                tWaveList[i].m_wavePartEndTime = 10000;
                curPoint.chns[i].m_wavePartStartTime = 0;
                curPoint.chns[i].m_wavePartEndTime = controller.vmiData.fileInfo.m_recordTLen;
                curPoint.chns[i].m_moveLRCounter = 0;
                curPoint.chns[i].m_waveExpandMultiple = 0;
                curPoint.chns[i].m_freqMoveCnt = 0;
                tWaveList[i].curCalculusStatus = 0;
                // 1 is also the refine value refreshSpotInfo uses when a log lacks that line.
                curPoint.chns[i].refineIndex = 1;
                this.controller.vmiData.points[controller.m_curPointIdx].getSpectrumData(i);
                for (int j = 0; j < controller.vmiData.fileInfo.sampleLen; j++)
                {
                    curPoint.chns[i].tData[j] = curPoint.chns[i].tSrcData[j];
                }
            }            
            // Limits are recomputed only after all three channels are restored, because they cover
            // the whole point.
            curPoint.getYlimit();
            for (int i = 0; i < 3; i++)
            {
                // Panels reset last, so they read the restored state.
                tWaveList[i].reset(ref controller1);
                fWaveList[i].reset(ref controller1);
            }
        }

        private void tsbExportWord_Click(object sender, EventArgs e)
        {
            CReportLayoutArgs layArgs;
            bool result = CVMIReport.ReadReportLayout(out layArgs, "report.cfg");
            if (!result)
            {
                MessageBox.Show("配置文件不存在，请重新配置！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string prjInfoFile = gAppPath + "data\\" + curOpenProj + "\\info.prj";
            // The report is built before the dialog; nothing is written unless the user confirms a
            // file name.
            CVMIReport vi = new CVMIReport(layArgs, prjInfoFile, curOpenFileName + ".log", controller.vmiData, controller.m_curPointIdx);
            saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "data\\";
            saveFileDialog1.Filter = "Word 文件 (*.doc)|*.doc";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                vi.ExportWord(saveFileDialog1.FileName);
            }
        }
       
        /// <summary>
        /// Steps back one channel unless curOpChn is already 0. controller.m_curChnIdx is
        /// decremented, and curOpChn copies it.
        /// </summary>
        private void tsbPre_Click(object sender, EventArgs e)
        {
            if (curOpChn >= 1)
            {                
                controller.m_curChnIdx -= 1;
                curOpChn = controller.m_curChnIdx;
            }
            reLayout();
        }

        /// <summary>
        /// Steps forward unless curOpChn is already 2, so curOpChn 1 moves the controller's index
        /// up by one, normally to 2.
        /// </summary>
        private void tsbNext_Click(object sender, EventArgs e)
        {
            if (curOpChn <= 1)
            {
                controller.m_curChnIdx += 1;
                curOpChn = controller.m_curChnIdx;
            }
            reLayout();
        }

        /// <summary>
        /// Edits the refine index of the channel at controller.m_curChnIdx, and the dialog opens
        /// with that channel's current value.
        /// </summary>
        private void MenuISpectrumArgs_Click(object sender, EventArgs e)
        {
            CVMIChannel curChn = controller.vmiData.points[controller.m_curPointIdx].chns[controller.m_curChnIdx];
            VeldaDex.UI.VMIFrmSetSpectrumArg frmSpectrumArg = new VeldaDex.UI.VMIFrmSetSpectrumArg(curChn.refineIndex);
            DialogResult dr = frmSpectrumArg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Only OK stores the new index and redraws that channel's spectrum.
                curChn.refineIndex = frmSpectrumArg.FreqRefineIndex;
                fWaveList[controller.m_curChnIdx].Refresh();
            }
            // Forms shown with ShowDialog are not disposed on close, so it is disposed here.
            frmSpectrumArg.Dispose();
        }
        /// <summary>
        /// SaveBmpImages writes chn&lt;n&gt;.bmp for time curves and fchn&lt;n&gt;.bmp for spectra
        /// into the application folder. The matching file for the selected channel is then copied
        /// to the chosen name. In combined mode the spectrum goes beside it with "freq" inserted
        /// before the extension, so out.bmp also gives outfreq.bmp. An existing target, which the
        /// save dialog has asked about, is overwritten.
        /// </summary>
        private void tsbExportBmp_Click(object sender, EventArgs e)
        {
            CReportLayoutArgs layArgs;
            bool result = CVMIReport.ReadReportLayout(out layArgs, "report.cfg");
            if (!result)
            {
                MessageBox.Show("配置文件不存在，请重新配置！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string prjInfoFile = gAppPath + "data\\" + curOpenProj + "\\info.prj";
            CVMIReport vi = new CVMIReport(layArgs, prjInfoFile, curOpenFileName + ".log", controller.vmiData, controller.m_curPointIdx);
            saveFileDialog2.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "data\\";
            saveFileDialog2.Filter = "bmp图片文件 (*.bmp)|*.bmp";
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                // Images are rendered only after the user confirms a target.
                vi.SaveBmpImages();
                string sFilePath;
                FileInfo fiSrc;
                switch (curWaveType)
                {
                    #region case 0:
                    case 0:
                        sFilePath = AppDomain.CurrentDomain.BaseDirectory + string.Format("chn{0}.bmp", curOpChn);
                        fiSrc = new FileInfo(saveFileDialog2.FileName);
                        File.Copy(sFilePath, fiSrc.FullName, true);
                        break;
                    #endregion
                    #region case 1:
                    case 1:
                        sFilePath = AppDomain.CurrentDomain.BaseDirectory + string.Format("fchn{0}.bmp", curOpChn);
                        fiSrc = new FileInfo(saveFileDialog2.FileName);
                        File.Copy(sFilePath, fiSrc.FullName, true);
                        break;
                    #endregion
                    #region case 2:
                    case 2:
                        sFilePath = AppDomain.CurrentDomain.BaseDirectory + string.Format("chn{0}.bmp", curOpChn);
                        fiSrc = new FileInfo(saveFileDialog2.FileName);
                        File.Copy(sFilePath, fiSrc.FullName, true);
                        sFilePath = AppDomain.CurrentDomain.BaseDirectory + string.Format("fchn{0}.bmp", curOpChn);
                        fiSrc = new FileInfo(saveFileDialog2.FileName);
                        // The insert goes before the last dot, so a.b.bmp gives a.bfreq.bmp.
                        String fileName = fiSrc.FullName.ToString().Insert(fiSrc.FullName.ToString().LastIndexOf('.'), "freq");
                        File.Copy(sFilePath, fileName, true);
                        break;
                    #endregion
                    default:
                        break;
                }
                MessageBox.Show("Bmp图片导出成功 !!");
            }            
        }
        /// <summary>
        /// Same as the Bmp export, but with SaveEmfImages and .emf names.
        /// </summary>
        private void emfTsmExport_Click(object sender, EventArgs e)
        {
            CReportLayoutArgs layArgs;
            bool result = CVMIReport.ReadReportLayout(out layArgs, "report.cfg");
            if (!result)
            {
                MessageBox.Show("配置文件不存在，请重新配置！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string prjInfoFile = gAppPath + "data\\" + curOpenProj + "\\info.prj";
            CVMIReport vi = new CVMIReport(layArgs, prjInfoFile, curOpenFileName + ".log", controller.vmiData, controller.m_curPointIdx);
            saveFileDialog2.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "data\\";
            saveFileDialog2.Filter = "Emf图片文件 (*.emf)|*.emf";
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                // Renders chn<n>.emf and fchn<n>.emf into the application folder for copying
                // below.
                vi.SaveEmfImages();
                string sFilePath;
                FileInfo fiSrc;
                switch (curWaveType)
                {
                    #region case 0:
                    case 0:
                        sFilePath = AppDomain.CurrentDomain.BaseDirectory + string.Format("chn{0}.emf", curOpChn);
                        fiSrc = new FileInfo(saveFileDialog2.FileName);
                        File.Copy(sFilePath, fiSrc.FullName, true);                       
                        break;
                    #endregion
                    #region case 1:
                    case 1:
                        sFilePath = AppDomain.CurrentDomain.BaseDirectory + string.Format("fchn{0}.emf", curOpChn);
                        fiSrc = new FileInfo(saveFileDialog2.FileName);
                        File.Copy(sFilePath, fiSrc.FullName, true);                        
                        break;
                    #endregion
                    #region case 2:
                    case 2:
                        sFilePath = AppDomain.CurrentDomain.BaseDirectory + string.Format("chn{0}.emf", curOpChn);
                        fiSrc = new FileInfo(saveFileDialog2.FileName);
                        File.Copy(sFilePath, fiSrc.FullName, true);
                        sFilePath = AppDomain.CurrentDomain.BaseDirectory + string.Format("fchn{0}.emf", curOpChn);
                        fiSrc = new FileInfo(saveFileDialog2.FileName);
                        // The spectrum file takes the chosen name with "freq" before the last dot.
                        String fileName = fiSrc.FullName.ToString().Insert(fiSrc.FullName.ToString().LastIndexOf('.'), "freq");
                        File.Copy(sFilePath, fileName, true);

                        break;
                    #endregion
                    default:
                        break;
                }
                MessageBox.Show("Emf图片导出成功 !");
            }
        }

        /// <summary>
        /// Cutting and undoing the cut act only on the current channel's time panel.
        /// </summary>
        private void tsmWaveCut_Click(object sender, EventArgs e)
        {
            tWaveList[curOpChn].WaveCutAskedByMain();
        }

        private void tsmWaveRedo_Click(object sender, EventArgs e)
        {
            tWaveList[curOpChn].WaveRedoAskedByMain();
        }

        private void tsmQuit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }      

        /// <summary>
        /// Rebuilds the spectrum of each channel from its selected time window, then switches to
        /// spectrum view. Window start and length are converted from time to samples by dividing by
        /// the sample interval, with rounding. Example: start 100, end 600 at interval 0.5 gives
        /// start sample 200 and length 1000.
        /// </summary>
        private void menuIfftchange_Click(object sender, EventArgs e)
        {
            if (controller == null || controller.vmiData == null) return;
            List<float> dataSeq = new List<float>();
            for (int i = 0; i < 3; i++)
            {
                dataSeq.Clear();
                CVMIChannel curChn = controller.vmiData.points[controller.m_curPointIdx].chns[i];
                int curChnWaveStartTime, curChnWaveTotalTime;
                curChnWaveStartTime = Convert.ToInt32(curChn.m_wavePartStartTime / controller.vmiData.fileInfo.m_sampleInterval);
                curChnWaveTotalTime = Convert.ToInt32((curChn.m_wavePartEndTime - curChn.m_wavePartStartTime) / controller.vmiData.fileInfo.m_sampleInterval);
                // A window as long as the whole record keeps its existing spectrum; only shorter
                // or longer windows are recomputed. The window must lie inside tData.
                if (curChnWaveTotalTime != controller.vmiData.fileInfo.sampleLen)
                {
                    for (int j = curChnWaveStartTime; j < curChnWaveStartTime+curChnWaveTotalTime; j++)
                    {
                        dataSeq.Add(curChn.tData[j]);
                    }
                    // The FFT length comes from getSuitableFFTLen for the number of samples
                    // gathered.
                    int len = controller.vmiData.points[controller.m_curPointIdx].getSuitableFFTLen(dataSeq.Count);
                    controller.vmiData.points[controller.m_curPointIdx].getSpectrumData(i, dataSeq,len);
                }      
            }                        
            // Called directly with null arguments, which that handler does not read, to set
            // spectrum mode and relayout.
            this.MenuIFreqCurve_Click(this, null);
        }     

        /// <summary>
        /// CheckOnClick toggles Checked before Click is raised, so this reads the new state and
        /// applies it to all six panels.
        /// </summary>
        private void FillWaveView_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                if (menuFillWaveView.Checked)
                {
                    tWaveList[i].m_FillWave = true;
                    fWaveList[i].m_FillWave = true;
                }
                else
                {
                    tWaveList[i].m_FillWave = false;
                    fWaveList[i].m_FillWave = false;
                }
                tWaveList[i].Refresh();
                fWaveList[i].Refresh();
            }
        }
    }
}
