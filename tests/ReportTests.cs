/*
 * Tests the report path. The page set-up dialog writes report.cfg, which
 * CVMIReport.ReadReportLayout parses into CReportLayoutArgs. A CVMIReport built from those
 * arguments and a recording's CVMIData draws pages, charts and exports. Pages render without a
 * printer through the report's private PrintDocument and a PreviewPrintController. Images are
 * compared row by row with Ui.SameRows, split at memYpos, where the table ends and the charts
 * start. Export tests answer the file picker, the overwrite question and the result box through
 * Ui.Modal, then check the files written.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalvoBex.Tests
{
    /// <summary>Page set-up, print preview, the Bmp, Emf and Word exports.</summary>
    public class ReportTests
    {
        /// <summary>Writes report.cfg through the page set-up dialog, changing only what 'edit' sets.</summary>
        private static void PageSetup(MELVOROMain main, Action<Form> edit)
        {
            Ui.Modal(() => Ui.Click(main, "tspPrintConfig"), f =>
            {
                // edit runs before OK, so an empty edit saves the dialog's starting values; the
                // other tests create report.cfg that way.
                edit(f);
                Ui.Find<Button>(f, "btnOK").PerformClick();
            });
        }

        private static string OutFile(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            // Deleting first means any file found later comes from this run; File.Delete does not
            // throw when the file is absent.
            File.Delete(path);
            return path;
        }

        [Fact]
        public void PageSetupSavesWhatWasEnteredRefusesZeroRowsAndFillsItselfFromTheFile()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                var seen = Ui.Modal(() => Ui.Click(main, "tspPrintConfig"), f =>
                {
                    Ui.Find<TextBox>(f, "txtTitle").Text = "振动报告";
                    // Zero rows are refused and the dialog stays open.
                    Ui.Find<TextBox>(f, "txtRows").Text = "0";
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                    Assert.True(f.Visible);
                    Ui.Find<TextBox>(f, "txtRows").Text = "10";
                    Ui.Find<TextBox>(f, "txtHeader").Text = "页眉文字";
                    // Index 2 of the alignment list reads back as right alignment.
                    Ui.Find<ComboBox>(f, "cbHeaderAlign").SelectedIndex = 2;
                    Ui.Find<CheckBox>(f, "chkExportFW").Checked = true;
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                }, Ui.Press(DialogResult.OK));
                Assert.Equal("错误|行数至少为1！", seen[1]);
                CReportLayoutArgs args;
                Assert.True(CVMIReport.ReadReportLayout(out args, "report.cfg"));
                Assert.Equal("振动报告", args.Title.Text);
                Assert.Equal(10, args.Layout.ReportRows);
                // With 10 rows, the cell width is a tenth of the report width, and the report
                // width is the paper width less both margins.
                Assert.Equal(args.Layout.ReportWidth / 10, args.Layout.CellWidth);
                Assert.Equal(args.PaperWidth - args.MarginLeft - args.MarginRight, args.Layout.ReportWidth);
                Assert.Equal("页眉文字", args.Header.Text);
                Assert.Equal(ETextAlign.Right, args.Header.Align);
                // All three export flags are set: the spectrum flag through its check box, the
                // other two without being touched.
                Assert.True(args.ExportFW && args.ExportTW && args.ExportWaveV);

                // Opened from the menu this time, the dialog fills itself from the file. Cancel
                // must leave report.cfg byte for byte as it was, even with the rows box changed to
                // 30.
                string saved = File.ReadAllText(Path.Combine(AppFiles.Base, "report.cfg"));
                Ui.Modal(() => Ui.Click(main, "tsmPrintConfig"), f =>
                {
                    Assert.Equal("10", Ui.Find<TextBox>(f, "txtRows").Text);
                    Assert.Equal("210", Ui.Find<TextBox>(f, "txtPaperWidth").Text);
                    Ui.Find<TextBox>(f, "txtRows").Text = "30";
                    Ui.Find<Button>(f, "btnCancel").PerformClick();
                });
                Assert.Equal(saved, File.ReadAllText(Path.Combine(AppFiles.Base, "report.cfg")));
            }
        }

        /// <summary>Draws the report's first page through its PrintDocument, as Output sets it up.</summary>
        private static Bitmap DrawPage(CVMIReport report)
        {
            // Reflection sets the private page count to one and takes the private PrintDocument.
            // Printing through a PreviewPrintController renders into memory, and the single page
            // image is copied into a new Bitmap.
            typeof(CVMIReport).GetField("pageCount", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, 1);
            PrintDocument doc = (PrintDocument)typeof(CVMIReport).GetField("printDoc", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
            PreviewPrintController preview = new PreviewPrintController();
            doc.PrintController = preview;
            doc.Print();
            return new Bitmap(preview.GetPreviewPageInfo().Single().Image);
        }

        [Fact]
        public void PreviewNeedsTheConfigurationThenShowsThePageWhoseTableHoldsTheChannelValues()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                var seen = Ui.Modal(() => Ui.Click(main, "tsbPrintview"), Ui.Press(DialogResult.OK));
                // Without report.cfg the preview only shows an error, as the first box.
                Assert.Equal("错误|配置文件不存在，请重新配置！", seen[0]);
                PageSetup(main, f => { });
                seen = Ui.Modal(() => Ui.Click(main, "tsbPrintview"), f => f.Close());
                // With a configuration, the first recorded window ends in PrintPreviewDialog after
                // the '|'.
                Assert.Equal("PrintPreviewDialog", seen[0].Split('|')[1]);

                CReportLayoutArgs args;
                CVMIReport.ReadReportLayout(out args, "report.cfg");
                CVMIData data = Ui.Field<CVMIController>(main, "controller").vmiData;
                // The report is built directly on the open recording's data, so a channel
                // parameter can change between two drawings.
                CVMIReport report = new CVMIReport(args, "none", "none", data, 0);
                Bitmap before = DrawPage(report);
                float memYpos = Ui.Field<float>(report, "memYpos");
                // Changing channel 1's sensitivity alters the values printed in the table.
                data.fileInfo.chnsParam[1].sensity = 31.5f;
                Bitmap after = DrawPage(report);
                // The charts start below the table: only the table's rows change.
                int tableBottom = (int)(memYpos * before.Height / args.PaperHeight);
                Assert.False(Ui.SameRows(before, after, 0, tableBottom));
                Assert.True(Ui.SameRows(before, after, tableBottom, before.Height));
            }
        }

        [Fact]
        public void ChartsDrawTheWholeWindowOfTheCurveAndAnExpandedCutStillPrints()
        {
            string dir = AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                PageSetup(main, f => { });
                CReportLayoutArgs args;
                CVMIReport.ReadReportLayout(out args, "report.cfg");
                // Between one and two samples per pixel of the chart; the recordings differ only
                // in their last fifth, by the period of a square wave.
                int count = args.Layout.ReportWidth * 19 / 10;
                CVMIData[] data = new CVMIData[2];
                for (int k = 0; k < 2; k++)
                {
                    string file = Path.Combine(dir, "W" + k + ".VMI");
                    // The first four fifths are zero; after that, a ±3000 square wave flips every
                    // 4 samples in W0 and every 6 in W1.
                    Vmi.Write(file, count, 1, (c, j) => (short)(j < count * 4 / 5 ? 0 : (j / (4 + 2 * k)) % 2 == 0 ? 3000 : -3000));
                    data[k] = new CVMIData(file);
                }
                CVMIReport printed = new CVMIReport(args, "none", "none", data[0], 0);
                Bitmap[] pages = { DrawPage(printed), DrawPage(new CVMIReport(args, "none", "none", data[1], 0)) };
                // The charts start below the table, where _printTabler left memYpos.
                float memYpos = Ui.Field<float>(printed, "memYpos");
                // Both pages share the layout, so a difference below memYpos can only come from
                // the charts showing the last fifth.
                Assert.False(Ui.SameRows(pages[0], pages[1], (int)(memYpos * pages[0].Height / args.PaperHeight), pages[0].Height));

                // A cut of the last quarter shows its own samples.
                string chart = Path.Combine(AppFiles.Base, "chn0.bmp");
                byte[][] bmps = new byte[2][];
                for (int k = 0; k < 2; k++)
                {
                    CVMIChannel chn = data[k].points[0].chns[0];
                    // The cut runs from three quarters to 99% of the record, inside the
                    // square-wave part, so the two chart files differ.
                    chn.m_wavePartStartTime = chn.m_wavePartEndTime * 3 / 4;
                    chn.m_wavePartEndTime = chn.m_wavePartEndTime * 99 / 100;
                    new CVMIReport(args, "none", "none", data[k], 0).SaveBmpImages();
                    // SaveBmpImages writes chn0.bmp into AppFiles.Base, so it is read right after
                    // each report, before the next one overwrites it.
                    bmps[k] = File.ReadAllBytes(chart);
                }
                Assert.NotEqual(bmps[0], bmps[1]);
                data[0].points[0].chns[0].m_waveExpandMultiple = 2;
                // An expanded cut is drawn on another thread and must finish within 60 seconds.
                Assert.True(System.Threading.Tasks.Task.Run(() => DrawPage(new CVMIReport(args, "none", "none", data[0], 0))).Wait(60000));
            }
        }

        [Fact]
        public void PrintSendsThePageToTheDefaultPrinterWhichWritesItAsPdf()
        {
            AppFiles.NewProject();
            // cups-pdf writes each job into the PDF folder of the home of the user who printed it.
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(pdfs);
            // Files already present are remembered, so only the new job counts.
            string[] before = Directory.GetFiles(pdfs, "*.pdf");
            using (MELVOROMain main = Ui.OpenMain())
            {
                PageSetup(main, f => { });
                // The print dialog is accepted through its AcceptButton.
                Ui.Modal(() => Ui.Click(main, "tsbPrint"), f => ((Button)f.AcceptButton).PerformClick());
            }
            // Polls up to 60 times at 500 ms, 30 s in all, for the job to appear, then expects
            // exactly one new PDF.
            for (int i = 0; i < 60 && Directory.GetFiles(pdfs, "*.pdf").Length == before.Length; i++)
                System.Threading.Thread.Sleep(500);
            Assert.Single(Directory.GetFiles(pdfs, "*.pdf").Except(before));
        }

        [Fact]
        public void BmpExportWritesTheSelectedChannelsCurveAndInTimeFrequencyModeItsSpectrum()
        {
            AppFiles.NewProject();
            string target = OutFile("wave.bmp"), spectrum = OutFile("wavefreq.bmp");
            using (MELVOROMain main = Ui.OpenMain())
            {
                PageSetup(main, f => { });
                // In the mixed view, the export writes the curve to the chosen name and the
                // spectrum to the same name with freq added.
                Ui.Click(main, "tsbMuxView");
                var seen = Ui.Modal(() => Ui.Click(main, "tsbExportBmp"), Ui.PickFile(target), Ui.Press(DialogResult.OK));
                Assert.Equal("|Bmp图片导出成功 !!", seen[1]);
                using (Image time = Image.FromFile(target), freq = Image.FromFile(spectrum))
                {
                    Assert.Equal(freq.Size, time.Size);
                    // Both images have the same size, wider than 1000 pixels.
                    Assert.True(time.Width > 1000);
                }
                // The same name again: the dialog asks, and the files are replaced.
                seen = Ui.Modal(() => Ui.Click(main, "tsbExportBmp"), Ui.PickFile(target), Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
                // With the overwrite question answered first, the result box becomes the third
                // entry.
                Assert.Equal("|Bmp图片导出成功 !!", seen[2]);
            }
        }

        [Fact]
        public void EmfExportWritesItsFile()
        {
            AppFiles.NewProject();
            string target = OutFile("wave.emf");
            using (MELVOROMain main = Ui.OpenMain())
            {
                PageSetup(main, f => { });
                var seen = Ui.Modal(() => Ui.Click(main, "emfTsmExport"), Ui.PickFile(target), Ui.Press(DialogResult.OK));
                Assert.Equal("|Emf图片导出成功 !", seen[1]);
                Assert.True(File.Exists(target));
                // Exporting again to the same file asks first, and Yes replaces it.
                seen = Ui.Modal(() => Ui.Click(main, "emfTsmExport"), Ui.PickFile(target), Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
                Assert.Equal("|Emf图片导出成功 !", seen[2]);
            }
        }

        [Fact]
        public void WordExportWritesTitleProjectBlockAxisRowsAndTheChartsOfTheChosenAxes()
        {
            string dir = AppFiles.NewProject();
            // info.prj gives four project lines, and the log gives distance 35, charge 120 and the
            // test time, which the report joins as date-time.
            File.WriteAllLines(Path.Combine(dir, "info.prj"), new[] { "隧道工程", "检测所", "张三", "二号洞口" });
            File.WriteAllLines(Path.Combine(dir, "A001.VMI.log"), new[] { "35", "120", "2014-03-05", "14:30:20", "0,0,0", "0,0,0", "1,1,1", "0,0,0", "0", "0" });
            string target = OutFile("report.doc");
            using (MELVOROMain main = Ui.OpenMain())
            {
                PageSetup(main, f =>
                {
                    Ui.Find<TextBox>(f, "txtHeader").Text = "页眉文字";
                    Ui.Find<CheckBox>(f, "chkExportFW").Checked = true;
                    // The check boxes keep the spectrum charts and drop channel 1's axis, so only
                    // channels 0 and 2 appear among the pictures.
                    Ui.Find<CheckBox>(f, "chkExportWaveC").Checked = false;
                });
                Ui.Modal(() => Ui.Click(main, "tsbExportWord"), Ui.PickFile(target));
                string[] lines = File.ReadAllLines(target);
                string b = AppFiles.Base;
                // The document is read as text lines: header, a blank line, the title, then the
                // project block as 14 label and value lines.
                Assert.Equal(new[] { "页眉文字", "", "爆破振动测试报告" }, lines.Take(3));
                string[] prj = { "工程名称", "隧道工程", "测试时间", "2014-03-05-14:30:20", "测试地点", "二号洞口",
                    "测试单位", "检测所", "测试人员", "张三", "水平距离", "35", "药    量", "120" };
                Assert.Equal(prj, lines.Skip(3).Take(14));
                // Lines from index 18 hold the axis rows in groups of six; the second group is the
                // one checked.
                string[] axes = lines.Skip(18).Take(24).ToArray();
                Assert.Equal(new[] { "径向：", "35.00", "28.00", "20.00", "1.000000", "12.45" }, axes.Skip(6).Take(6));
                // Each chosen axis contributes its time chart and then its spectrum chart, as file
                // paths under AppFiles.Base.
                Assert.Equal(new[] { b + "chn0.bmp", b + "fchn0.bmp", b + "chn2.bmp", b + "fchn2.bmp" },
                    lines.Where(l => l.EndsWith(".bmp")));
            }
        }
    }
}
