/*
 * Drives the dialogs that the main window opens, one test per dialog. Each test makes a fresh
 * project with AppFiles.NewProject and opens the main window with Ui.OpenMain. It then runs the
 * dialog through Ui.Modal, whose trailing arguments handle the windows that open in turn. The
 * strings Ui.Modal returns are compared with the message boxes that should have appeared. Effects
 * are read back from the controller's current point, from labels and text boxes, or from a second
 * main window opened on the same files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalvoBex.Tests
{
    /// <summary>The dialogs that the main window opens, run from its menus and buttons.</summary>
    public class DialogTests
    {
        /// <summary>
        /// Reaches the channel list of the controller's current point through Ui.Field on the
        /// private field "controller"; index i counts from 0, so 1 is the second channel.
        /// </summary>
        private static CVMIChannel Channel(MELVOROMain main, int i)
        {
            return Ui.Field<CVMIController>(main, "controller").m_curPoint.chns[i];
        }

        [Fact]
        public void EditedProjectInfoReachesTheOpenProjectsLabelsAndFillsTheDialogAgain()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                // The two arrays run in parallel: entry i of values goes into text box fields[i]
                // and must come back in the label at the same index.
                string[] values = { "隧道工程", "检测所", "张三", "二号洞口" };
                string[] fields = { "txtPrjName", "txtTestLtd", "txtTester", "txtLocation" };
                Ui.Modal(() => Ui.Click(main, "btnEditPrjInfo"), f =>
                {
                    for (int i = 0; i < 4; i++) Ui.Find<TextBox>(f, fields[i]).Text = values[i];
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                });
                Assert.Equal(values, new[] { "lblPrjName", "lblTestLtd", "lblTester", "lblLocation" }.Select(l => Ui.Field<Label>(main, l).Text));
                // Opening the dialog a second time checks that it fills its boxes from the values
                // just saved.
                Ui.Modal(() => Ui.Click(main, "btnEditPrjInfo"), f =>
                {
                    Assert.Equal(values, fields.Select(n => Ui.Find<TextBox>(f, n).Text));
                    Ui.Find<Button>(f, "btnCancel").PerformClick();
                });
            }
        }

        [Fact]
        public void SystemSettingsRefuseTextSaveTheStepAndMoveTheCurveByIt()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                // A non-numeric step is refused while the dialog stays open; Ui.Press answers the
                // error box, which is recorded as the second entry of seen.
                var seen = Ui.Modal(() => Ui.Click(main, "menuISysConfig"), f =>
                {
                    Ui.Find<TextBox>(f, "txtMoveLRStep").Text = "abc";
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                    Assert.True(f.Visible);
                    Ui.Find<TextBox>(f, "txtMoveLRStep").Text = "50";
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                }, Ui.Press(DialogResult.OK));
                Assert.Equal("错误|请输入数字！", seen[1]);
                // A fresh CVMISysConfig reads 50 back, so OK stores the step where a new
                // configuration object finds it.
                Assert.Equal(50, new CVMISysConfig().waveMoveLRStep);
                // One right move adds the stored step to channel 0's counter: from 0 to 50.
                Ui.Click(main, "tsbRight");
                Assert.Equal(50, Channel(main, 0).m_moveLRCounter);
            }
            // A second main window on the same files shows the saved step in the dialog.
            using (MELVOROMain main = Ui.OpenMain())
            {
                Ui.Modal(() => Ui.Click(main, "menuISysConfig"), f =>
                {
                    Assert.Equal("50", Ui.Find<TextBox>(f, "txtMoveLRStep").Text);
                    Ui.Find<Button>(f, "btnCancel").PerformClick();
                });
            }
        }

        [Fact]
        public void HelpShowsTheProgramsNameAndVersion()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                Ui.Modal(() => Ui.Click(main, "MenuIHelp"), f =>
                {
                    Assert.Equal("MELVORO 振动分析软件", Ui.Find<Label>(f, "lblName").Text);
                    Assert.StartsWith("版本：", Ui.Find<Label>(f, "lblVersion").Text);
                    Ui.Find<Button>(f, "btnClose").PerformClick();
                });
            }
        }

        [Fact]
        public void SpectrumRefineIsKeptInTheLogAndUndoneByRestoringAllChannels()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                // The refine command is used from the spectrum view.
                Ui.Click(main, "tsbSpectrumView");
                Ui.Modal(() => Ui.Click(main, "tsbFreqRefine"), f =>
                {
                    // The dialog opens with the selected channel's refine index, 1 by default.
                    Assert.Equal(1m, Ui.Find<NumericUpDown>(f, "nudRefineIndex").Value);
                    Ui.Find<NumericUpDown>(f, "nudRefineIndex").Value = 2;
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                });
                // Only the selected channel, 0, takes the new index; channel 1 keeps 1.
                Assert.Equal(2, Channel(main, 0).refineIndex);
                Assert.Equal(1, Channel(main, 1).refineIndex);
                // Ui.Press answers the two boxes that saving opens, first with Yes and then with
                // OK.
                Ui.Modal(() => Ui.Click(main, "tsbSave"), Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
                // Saving reopens the recording from its file and its log.
                Assert.Equal(2, Channel(main, 0).refineIndex);
                // Undo-all restores every channel, so channel 0 goes back to 1.
                Ui.Click(main, "tsbUndoAll");
                Assert.Equal(1, Channel(main, 0).refineIndex);
            }
        }

        /// <summary>The amplitude of the f Hz component of x (sampled at fs), from sample 'from' on.</summary>
        private static double Amplitude(IList<float> x, double f, double fs, int from)
        {
            // Correlates x with a cosine and a sine at f. For a sinusoid of amplitude A over whole
            // periods, the length of (re, im) is A times half the sample count, so 2·|·|/N gives
            // A. Example: A = 8000 over N = 6144 samples gives a length of 8000·3072, and
            // 2·8000·3072/6144 = 8000.
            double re = 0, im = 0;
            for (int n = from; n < x.Count; n++)
            {
                re += x[n] * Math.Cos(2 * Math.PI * f * n / fs);
                im += x[n] * Math.Sin(2 * Math.PI * f * n / fs);
            }
            // from must stay below x.Count, or the divisor is zero.
            return 2 * Math.Sqrt(re * re + im * im) / (x.Count - from);
        }

        [Fact]
        public void DigitalFilterDialogRunsLowPassAndBandPassOnTheSelectedChannel()
        {
            string dir = AppFiles.NewProject();
            // Every channel c gets the same two tones, 20 Hz and 800 Hz at 8192 samples per
            // second, each of raw amplitude 8000.
            Func<int, int, short> raw = (c, j) => (short)(8000 * Math.Sin(2 * Math.PI * 20 * j / 8192.0) + 8000 * Math.Sin(2 * Math.PI * 800 * j / 8192.0));
            Vmi.Write(Path.Combine(dir, "A001.VMI"), 8192, 8, raw);
            using (MELVOROMain main = Ui.OpenMain())
            {
                List<float> ch0 = Channel(main, 0).tData, ch1 = Channel(main, 1).tData;
                // Reference amplitudes of both tones on channel 0 before filtering, measured from
                // sample 2048. That is 6144 samples, holding 15 whole periods of 20 Hz and 600 of
                // 800 Hz.
                double slow = Amplitude(ch0, 20, 8192, 2048), fast = Amplitude(ch0, 800, 8192, 2048);
                var seen = Ui.Modal(() => Ui.Click(main, "tsbFilter"), f =>
                {
                    // Low pass is the starting mode, so the high-pass box is disabled.
                    Assert.False(Ui.Find<TextBox>(f, "txtHighPass").Enabled);
                    // An empty cutoff is refused and the dialog stays open until a whole number is
                    // given.
                    Ui.Find<TextBox>(f, "txtLowPass").Text = "";
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                    Assert.True(f.Visible);
                    Ui.Find<TextBox>(f, "txtLowPass").Text = "200";
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                }, Ui.Press(DialogResult.OK));
                Assert.Equal("错误|请输入整数截止频率！", seen[1]);
                // A 200 Hz low pass on channel 0 keeps 20 Hz within 10% and cuts 800 Hz below 10%.
                // Channel 1, not selected, keeps 800 Hz to six decimals.
                Assert.InRange(Amplitude(ch0, 20, 8192, 2048), 0.9 * slow, 1.1 * slow);
                Assert.InRange(Amplitude(ch0, 800, 8192, 2048), 0, 0.1 * fast);
                Assert.Equal(fast, Amplitude(ch1, 800, 8192, 2048), 6);

                // Moving to channel 1 makes it the target of a band pass from 200 to 2000 Hz. That
                // removes 20 Hz below 10% and keeps 800 Hz within 20%.
                Ui.Click(main, "tsbNext");
                Ui.Modal(() => Ui.Click(main, "tsbFilter"), f =>
                {
                    Ui.Find<RadioButton>(f, "rbBandPass").Checked = true;
                    Ui.Find<TextBox>(f, "txtLowPass").Text = "2000";
                    Ui.Find<TextBox>(f, "txtHighPass").Text = "200";
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                });
                Assert.InRange(Amplitude(ch1, 20, 8192, 2048), 0, 0.1 * slow);
                Assert.InRange(Amplitude(ch1, 800, 8192, 2048), 0.8 * fast, 1.2 * fast);
            }
        }

        [Fact]
        public void VectorComposeShowsTheComposedPeakAndLeavesTheSelectedChannel()
        {
            // With no recording open it shows empty curves.
            Directory.Delete(AppFiles.NewProject(), true);
            using (MELVOROMain main = Ui.OpenMain())
                Ui.Modal(() => Ui.Click(main, "tsbMuxWave"), f => { Application.DoEvents(); f.Close(); });
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                // Channel 1 becomes selected, and the dialog must leave it so.
                Ui.Click(main, "tsbNext");
                CVMIController controller = Ui.Field<CVMIController>(main, "controller");
                CVMIChannel[] c = controller.m_curPoint.chns.ToArray();
                // The peak is the sample with the largest sum of squares over channels 0 to 2;
                // OrderByDescending is stable, so on a tie the earliest sample wins.
                int peak = Enumerable.Range(0, c[0].tSrcData.Count).OrderByDescending(j =>
                    c[0].tSrcData[j] * c[0].tSrcData[j] + c[1].tSrcData[j] * c[1].tSrcData[j] + c[2].tSrcData[j] * c[2].tSrcData[j]).First();
                float expected = (float)Math.Sqrt(c[0].tSrcData[peak] * c[0].tSrcData[peak] + c[1].tSrcData[peak] * c[1].tSrcData[peak] + c[2].tSrcData[peak] * c[2].tSrcData[peak]);
                Ui.Modal(() => Ui.Click(main, "tsbMuxWave"), f =>
                {
                    // The time is the peak index at 4096 samples per second: sample 51 gives
                    // 51·1000/4096 = 12.45 ms, shown as 12.5.
                    Assert.Equal(string.Format("合成最大速度：{0:F3} cm/s    时刻：{1:F1} ms", expected, peak * 1000f / 4096),
                        Ui.Find<Label>(f, "lblMaxVector").Text);
                    VMITimeWave wave = f.Controls.OfType<VMITimeWave>().Single();
                    // The dialog's time curve draws channel index 3, the composed one.
                    Assert.Equal(3, wave.m_channelId);
                    // Clicks and double-clicks on the dialog's curves must not change the main
                    // window's selected channel, checked after closing.
                    Ui.Call(wave, "pictureBoxGraph_Click");
                    Ui.Call(wave, "pictureBoxRight_DoubleClick");
                    Ui.Call(f.Controls.OfType<VMIFreqWave>().Single(), "pictureBoxGraph_Click");
                    Ui.Call(f.Controls.OfType<VMIFreqWave>().Single(), "pictureBoxRight_DoubleClick");
                    f.Close();
                });
                Assert.Equal(1, controller.m_curChnIdx);
            }
        }
    }
}
