/*
 * Exercises what the main window does itself on an open recording. That covers saving and
 * reloading the per-recording .log file, view modes, curve editing, integration, FFT of a cut
 * window and normalised display. The helpers reach private fields by reflection: the controller,
 * whose current point holds the channels, and the time and spectrum curve lists, indexed by
 * channel. Tests click toolbar buttons and menu items through Ui.Click or call curve handlers
 * through Ui.Call. They then read the channels' fields and the curves' status.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalvoBex.Tests
{
    /// <summary>The main window's own jobs, run from its menus, buttons and curves.</summary>
    public class MainJobsTests
    {
        private static CVMIController Controller(MELVOROMain main)
        {
            return Ui.Field<CVMIController>(main, "controller");
        }

        /// <summary>
        /// Time curve i of the private list tWaveList; tests use the same index as the channel.
        /// </summary>
        private static VMITimeWave Time(MELVOROMain main, int i)
        {
            return Ui.Field<List<VMITimeWave>>(main, "tWaveList")[i];
        }

        private static VMIFreqWave Freq(MELVOROMain main, int i)
        {
            return Ui.Field<List<VMIFreqWave>>(main, "fWaveList")[i];
        }

        [Fact]
        public void SavedReadingLogIsReadBackWhenTheRecordingIsOpenedAgain()
        {
            string dir = AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                // The distance and charge typed here must reappear as the first two log lines.
                Ui.Field<TextBox>(main, "txtDistnc").Text = "35";
                Ui.Field<TextBox>(main, "txtTntamount").Text = "120";
                Ui.Click(main, "tsbExpand");
                Ui.Click(main, "tsbExpand");
                Ui.Click(main, "tsbRight");
                Ui.Click(main, "tsbIntergrade");
                Ui.Modal(() => Ui.Click(main, "tsbSave"), Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
                // The log holds the two typed values, the recording's date and time, then
                // per-channel lists of expansion, move count, refine index and spectrum move
                // count, then two single values.
                Assert.Equal(new[] { "35", "120", "2014-03-05", "14:30:20", "2,0,0", "10,0,0", "1,1,1", "0,0,0", "0", "1" },
                    File.ReadAllLines(Path.Combine(dir, "A001.VMI.log")));

                ListView files = Ui.Field<ListView>(main, "lvWaveView");
                // The second recording has no log, so switching to it clears the distance box;
                // switching back reads the log again.
                files.Items[0].Selected = false;
                files.Items[1].Selected = true;
                // After the switch, the list items carry image indices 1 and 2.
                Assert.Equal(new[] { 1, 2 }, new[] { files.Items[0].ImageIndex, files.Items[1].ImageIndex });
                Assert.Equal("", Ui.Field<TextBox>(main, "txtDistnc").Text);
                files.Items[1].Selected = false;
                files.Items[0].Selected = true;
                Assert.Equal("35", Ui.Field<TextBox>(main, "txtDistnc").Text);
                Assert.Equal("120", Ui.Field<TextBox>(main, "txtTntamount").Text);
                CVMIChannel chn = Controller(main).m_curPoint.chns[0];
                Assert.Equal(2, chn.m_waveExpandMultiple);
                Assert.Equal(10, chn.m_moveLRCounter);
                Assert.Equal(1, Time(main, 2).curCalculusStatus);
                // The integration was restored too, so the displayed data differs from the source
                // at sample 100.
                Assert.NotEqual(chn.tSrcData[100], chn.tData[100]);
            }
        }

        [Fact]
        public void ALogListWithoutThreeValuesFallsBackToTheDefaultsAndAShortLogSaysSo()
        {
            string dir = AppFiles.NewProject();
            // Lists of two or four values, and the single 5, are ignored and leave the defaults:
            // expansion 0, move 0, refine 1. Only the three-value list 7,7,7 applies.
            File.WriteAllLines(Path.Combine(dir, "A001.VMI.log"), new[] { "35", "120", "2014-03-05", "14:30:20", "3,3", "5", "2,2,2,2", "7,7,7", "0", "0" });
            using (MELVOROMain main = Ui.OpenMain())
            {
                CVMIChannel chn = Controller(main).m_curPoint.chns[1];
                Assert.Equal(new[] { 0, 0, 1, 7 }, new[] { chn.m_waveExpandMultiple, chn.m_moveLRCounter, chn.refineIndex, chn.m_freqMoveCnt });
                // A log of only two lines is refused with an error when its recording is selected;
                // two boxes are answered.
                File.WriteAllLines(Path.Combine(dir, "A002.VMI.log"), new[] { "35", "120" });
                ListView files = Ui.Field<ListView>(main, "lvWaveView");
                files.Items[0].Selected = false;
                var seen = Ui.Modal(() => files.Items[1].Selected = true, Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
                Assert.Equal("错误|log文件不存在或损坏！", seen[1]);
            }
        }

        [Fact]
        public void ViewModesEnableTheirCommandsAndCurvesSelectAndToggleTheirChannel()
        {
            // Before any recording is open, a click on a spectrum selects nothing.
            Directory.Delete(AppFiles.NewProject(), true);
            using (MELVOROMain main = Ui.OpenMain())
            {
                Ui.Click(main, "MenuIFreqCurve");
                // With no recording, clicks leave curOpChn at 0.
                Ui.Call(Freq(main, 1), "pictureBoxGraph_Click");
                Ui.Call(Freq(main, 1), "pictureBoxRight_DoubleClick");
                Assert.Equal(0, Ui.Field<int>(main, "curOpChn"));
            }
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                Ui.Click(main, "MenuIFreqCurve");
                // Spectrum mode shows spectra only and disables the time-only commands, expansion
                // and FFT of the cut.
                Assert.True(Freq(main, 0).Visible && !Time(main, 0).Visible);
                Assert.False(Ui.Field<ToolStripButton>(main, "tsbExpand").Enabled);
                Assert.False(Ui.Field<ToolStripMenuItem>(main, "menuIfftchange").Enabled);
                // The mixed view shows both curves of a channel and disables left moves.
                Ui.Click(main, "tsbMuxView");
                Assert.True(Freq(main, 2).Visible && Time(main, 2).Visible);
                Assert.False(Ui.Field<ToolStripButton>(main, "tsbLeft").Enabled);
                Ui.Click(main, "MenuITimeCurve");
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "menuIfftchange").Enabled);
                Assert.False(Freq(main, 0).Visible);

                // A click on a curve selects its channel; a double-click switches to
                // single-channel mode showing only that curve.
                Ui.Call(Time(main, 1), "pictureBoxGraph_Click");
                Assert.Equal(1, Ui.Field<int>(main, "curOpChn"));
                Ui.Call(Time(main, 1), "pictureBoxRight_DoubleClick");
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "MenuISingleChn").Checked);
                Assert.True(Time(main, 1).Visible && !Time(main, 0).Visible);
                Ui.Click(main, "MenuIMultiChn");
                Assert.True(Time(main, 0).Visible);

                // Next steps from 0 to 2; three Pre steps stop at 0 and do not wrap past the first
                // channel.
                Ui.Click(main, "tsbNext");
                Ui.Click(main, "tsbNext");
                Assert.Equal(2, Controller(main).m_curChnIdx);
                Ui.Click(main, "tsbPre");
                Ui.Click(main, "tsbPre");
                Ui.Click(main, "tsbPre");
                Assert.Equal(0, Controller(main).m_curChnIdx);
            }
        }

        private static void SetMouse(Control wave, float x)
        {
            // Sets the curve's private cursor position mousePos, in pixels, which the marker
            // commands and the readout panel use.
            wave.GetType().GetField("mousePos", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wave, x);
        }

        /// <summary>The spectrum's readout panel with the cursor at x.</summary>
        private static Bitmap Readout(VMIFreqWave wave, float x)
        {
            SetMouse(wave, x);
            // Draws the right-hand panel into a bitmap of its own size, so two readouts can be
            // compared row by row.
            Control panel = wave.Controls.Find("pictureBoxRight", true)[0];
            Bitmap bmp = new Bitmap(panel.Width, panel.Height);
            panel.DrawToBitmap(bmp, new Rectangle(0, 0, panel.Width, panel.Height));
            return bmp;
        }

        [Fact]
        public void CurveEditingExpandsMovesCutsUndoesAndRestores()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                CVMIChannel chn = Controller(main).m_curPoint.chns[0];
                // Undo before any cut keeps the whole record.
                Ui.Click(main, "tsmWaveRedo");
                // 1000 ms is the whole 4096-sample record at 4096 samples per second.
                Assert.Equal(1000, chn.m_wavePartEndTime);
                Ui.Click(main, "tsbExpand");
                Ui.Click(main, "tsbExpand");
                Ui.Click(main, "tsbCompress");
                Assert.Equal(1, chn.m_waveExpandMultiple);
                // One left move subtracts the default step of 10.
                Ui.Click(main, "tsbLeft");
                Assert.Equal(-10, chn.m_moveLRCounter);

                VMITimeWave wave = Time(main, 0);
                // The curve's menu undoes both: the move back to 0 and the expansion back to 0,
                // where the graph spans the whole record.
                Ui.Click(wave, "menuRIMoveRight");
                Ui.Click(wave, "menuRICompress");
                // Pixels convert to time at 1000 ms over the graph width, written as 2 × (500 /
                // width). With a width of 500, pixel 40 is 80 ms and pixel 120 is 240 ms.
                float msPerPixel = 500f / wave.Controls.Find("pictureBoxGraph", true)[0].Width;
                // An end marker before the start marker cuts nothing.
                SetMouse(wave, 120);
                Ui.Click(wave, "menuRIWavePartSetStart");
                SetMouse(wave, 40);
                Ui.Click(wave, "menuRIWavePartSetEnd");
                Ui.Click(main, "tsmWaveCut");
                Assert.Equal(0, chn.m_wavePartStartTime);
                SetMouse(wave, 40);
                Ui.Click(wave, "menuRIWavePartSetStart");
                SetMouse(wave, 120);
                Ui.Click(wave, "menuRIWavePartSetEnd");
                Ui.Click(main, "tsmWaveCut");
                Assert.Equal(40 * 2 * msPerPixel, chn.m_wavePartStartTime, 2);
                Assert.Equal(120 * 2 * msPerPixel, chn.m_wavePartEndTime, 2);
                // Expanding the cut halves its span from its start.
                Ui.Click(main, "tsbExpand");
                Assert.Equal(40 * 2 * msPerPixel, Ui.Field<float>(wave, "startTime"), 2);
                // A cut from 40 to 120 px, expanded, keeps its start at 40 px and moves its end to
                // 40 + 80/2 = 80 px.
                Assert.Equal(80 * 2 * msPerPixel, Ui.Field<float>(wave, "endTime"), 2);
                Ui.Click(main, "tsbCompress");
                // Compressing, then undoing the cut, restores the whole 0 to 1000 ms.
                Ui.Click(main, "tsmWaveRedo");
                Assert.Equal(0, chn.m_wavePartStartTime);
                Assert.Equal(1000, chn.m_wavePartEndTime);

                Ui.Click(wave, "menuRIExpand");
                Ui.Click(main, "tsbIntergrade");
                // The recovery point command resets expansion and integration at once.
                Ui.Click(wave, "menuRIRecoveryPoint");
                Assert.Equal(0, chn.m_waveExpandMultiple);
                Assert.Equal(0, wave.curCalculusStatus);
                Ui.Click(main, "tsbIntergrade");
                Ui.Click(main, "tsbRight");
                // Undo-all clears move, expansion and integration and puts the source data back
                // into tData.
                Ui.Click(main, "tsbUndoAll");
                Assert.Equal(new[] { 0, 0, 0 }, new[] { chn.m_moveLRCounter, chn.m_waveExpandMultiple, wave.curCalculusStatus });
                Assert.Equal(chn.tSrcData, chn.tData);

                // A spectrum moved right reads the same frequency under the moved curve.
                Ui.Click(main, "MenuIFreqCurve");
                // One right move shifts the spectrum by the same 10 pixels as the cursor, so the
                // two readout panels match in every row.
                Bitmap still = Readout(Freq(main, 0), 100);
                Ui.Click(main, "tsbRight");
                Bitmap moved = Readout(Freq(main, 0), 110);
                Assert.True(Ui.SameRows(still, moved, 0, still.Height));
            }
        }

        [Fact]
        public void IntegrateAndDifferentiateMoveOneLevelThroughTheRecordedData()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                CVMIChannel chn = Controller(main).m_curPoint.chns[2];
                // One integration turns channel 2's data into displacement; a second one changes
                // nothing, so the status stops at 1.
                Ui.Click(main, "tsbIntergrade");
                List<float> displacement = new List<float>(chn.tData);
                Ui.Click(main, "MenuIIntegrate");
                Assert.Equal(displacement, chn.tData);
                Assert.Equal(1, Time(main, 2).curCalculusStatus);
                // One differentiation returns to the source, and another goes below it to status
                // -1. That status is read on curve 0 while channel 2's data changes too.
                Ui.Click(main, "tsbDifferentiate");
                Assert.Equal(chn.tSrcData, chn.tData);
                Ui.Click(main, "MenuIDifferentiate");
                Assert.Equal(-1, Time(main, 0).curCalculusStatus);
                Assert.NotEqual(chn.tSrcData[10], chn.tData[10]);
            }
        }

        [Fact]
        public void FftOfTheCutWindowRecomputesTheSpectraAndShowsThem()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                CVMIChannel chn = Controller(main).m_curPoint.chns[0];
                Assert.Equal(4096, chn.fData.Count);
                // The cut window is set directly on the channel, in ms.
                chn.m_wavePartStartTime = 100;
                chn.m_wavePartEndTime = 350;
                Ui.Click(main, "menuIfftchange");
                // 250 ms at 4096 Hz is 1024 samples.
                Assert.Equal(1024, chn.fData.Count);
                float max;
                // getMax over the first 512 bins, half of 1024, finds bin 5. The bin width is
                // 4096/1024 = 4 Hz, and the recording's 20 Hz tone falls at 20/4 = 5.
                Assert.Equal(5, new CVMIAlogrithm().getMax(chn.fData, 512, out max));
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "MenuIFreqCurve").Checked);
                // Only the selected channel is recomputed; channel 1 keeps its 4096 values.
                Assert.Equal(4096, Controller(main).m_curPoint.chns[1].fData.Count);
            }
        }

        [Fact]
        public void NormalisedDisplayFillsEveryCurveAndQuitEndsTheProgram()
        {
            AppFiles.NewProject();
            // No using block here, because the test ends the window through Quit.
            MELVOROMain main = Ui.OpenMain();
            Ui.Click(main, "menuFillWaveView");
            Assert.True(Time(main, 1).m_FillWave && Freq(main, 2).m_FillWave);
            // The spectrum's scale follows its own peak, as its curve does.
            Ui.Click(main, "MenuIFreqCurve");
            // Pending events run once so the spectra redraw and take their scale.
            Application.DoEvents();
            Assert.Equal(Controller(main).m_curPoint.chns[1].m_FMaxVelocity, Freq(main, 1).m_FwMaxVelocity);
            Ui.Click(main, "menuFillWaveView");
            Assert.False(Time(main, 1).m_FillWave);
            // Quit hides the window once its events have run.
            Ui.Click(main, "tsmQuit");
            Application.DoEvents();
            Assert.False(main.Visible);
        }
    }
}
