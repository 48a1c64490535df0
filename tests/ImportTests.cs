/*
 * Checks how recordings come into the program. CVMIData parses one file directly, and the main
 * window starts on a folder holding a file with the wrong signature. The import command copies a
 * folder of recordings into the data area and opens it as a project. Test files are written with
 * Vmi.Write, so each expected value is rebuilt from the same raw sample function through
 * Vmi.Velocity.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalvoBex.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Clears every selection first so that exactly one item ends up selected; Single throws if
        /// no item, or more than one, has that text.
        /// </summary>
        private static void Select(ListView files, string name)
        {
            foreach (ListViewItem item in files.Items) item.Selected = false;
            files.Items.Cast<ListViewItem>().Single(item => item.Text == name).Selected = true;
        }

        [Fact]
        public void LoadingARecordingReadsItsHeaderTurnsSamplesIntoVelocityAndComposesTheVector()
        {
            string file = Path.Combine(AppFiles.NewProject(), "A001.VMI");
            // The file is the recording that AppFiles.NewProject puts into the new project.
            CVMIData data = new CVMIData(file);

            Assert.Equal("YLINKVMD", data.fileInfo.fileType);
            Assert.Equal("PRJ", data.fileInfo.prjName);
            Assert.Equal("20140305143020", data.fileInfo.testTime);
            Assert.Equal(4096, data.fileInfo.sampleLen);
            Assert.Equal(4096f, data.fileInfo.sampleFreq);
            Assert.Equal(21f, data.fileInfo.chnsParam[1].mainFreq);
            CVMIPointData point = Assert.Single(data.points);
            // The raw function rebuilds the recording's samples, so parsed velocities are compared
            // sample by sample at j = 30.
            Func<int, int, short> raw = Vmi.Sine(20, 4, 8000, -6000, 4000);
            int j = 30;
            float x = Vmi.Velocity(raw(0, j)), y = Vmi.Velocity(raw(1, j)), z = Vmi.Velocity(raw(2, j));
            Assert.Equal(x, point.chns[0].tSrcData[j], 5);
            Assert.Equal(y, point.chns[1].tData[j], 5);
            // Channel 3 holds the vector magnitude of channels 0 to 2 at the same sample.
            Assert.Equal(Math.Sqrt(x * x + y * y + z * z), point.chns[3].tSrcData[j], 5);
            // 20 Hz at 4096 Hz: the first peak is at sample 51 (a quarter period is 51.2 samples).
            Assert.Equal(Vmi.Velocity(8000), point.chns[0].m_MaxVelocity, 4);
            Assert.Equal(51, point.chns[0].m_MaxVelocitySeq);
            // The file's largest vector velocity is channel 3's time maximum, and the point's Y
            // maximum is channel 0's.
            Assert.Equal(data.getMaxVectorVelocity(), point.getTimMax(3));
            Assert.Equal(point.chns[0].m_MaxVelocity, point.maxYval);
        }

        [Fact]
        public void AFileWithAnotherSignatureLoadsNoPointAndOpeningItSaysSo()
        {
            string dir = AppFiles.NewProject();
            // Every file is deleted first, so the folder holds only the file with the other
            // signature.
            foreach (string f in Directory.GetFiles(dir)) File.Delete(f);
            string file = Path.Combine(dir, "BAD.VMI");
            Vmi.Write(file, 64, 1, (c, j) => 100, signature: "OTHERSIG");
            // A wrong signature yields an empty point list instead of an exception.
            Assert.Empty(new CVMIData(file).points);
            MELVOROMain main = null;
            // The start opens the first recording twice: once for the project, once for the list.
            var seen = Ui.Modal(() => main = Ui.OpenMain(), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
            using (main)
            {
                // The second box is the error, and no point is current because nothing loaded.
                Assert.Equal("错误|该文件可能已经损坏！", seen[1]);
                Assert.Null(Ui.Field<CVMIController>(main, "controller").m_curPoint);
            }
        }

        [Fact]
        public void ImportCopiesTheRecordingsOpensTheProjectAndRefusesAFolderWithoutRecordings()
        {
            AppFiles.NewProject();
            // The folder name becomes the project name, so it is removed first to start empty.
            string src = Path.Combine(Path.GetTempPath(), "blast7");
            if (Directory.Exists(src)) Directory.Delete(src, true);
            Directory.CreateDirectory(src);
            Vmi.Write(Path.Combine(src, "P1.VMI"), 1024, 1, Vmi.Sine(256, 1, 1000, 2000, 3000));
            // Lower-case name and extension: both recordings are copied whatever their case, while
            // notes.txt stays behind.
            Vmi.Write(Path.Combine(src, "p2.vmi"), 1024, 1, Vmi.Sine(256, 1, 3000, 2000, 1000));
            File.WriteAllText(Path.Combine(src, "notes.txt"), "x");
            string empty = Path.Combine(Path.GetTempPath(), "blast8");
            Directory.CreateDirectory(empty);
            File.WriteAllText(Path.Combine(empty, "notes.txt"), "x");

            using (MELVOROMain main = Ui.OpenMain())
            {
                // Picking any file in the folder chooses the folder itself, here through
                // notes.txt.
                var seen = Ui.Modal(() => Ui.Click(main, "tsbImport"), Ui.PickFile(Path.Combine(src, "notes.txt")), Ui.Press(DialogResult.OK));
                Assert.Equal("提示|blast7导入成功！", seen[1]);
                Assert.Equal(new[] { "P1.VMI", "p2.vmi" }, Directory.GetFiles(Path.Combine(AppFiles.Data, "blast7"), "*").Select(Path.GetFileName).OrderBy(n => n));
                ComboBox projects = Ui.Field<ComboBox>(main, "cbPrjList");
                Assert.Equal("blast7", projects.Text);
                ListView files = Ui.Field<ListView>(main, "lvWaveView");
                Assert.Equal(2, files.Items.Count);
                Select(files, "P1.VMI");
                // Selecting a file opens it: P1's raw amplitude 1000 and p2's 3000 show as
                // velocities with three decimals.
                Assert.Equal(Vmi.Velocity(1000).ToString("F3"), Ui.Field<TextBox>(main, "txtMaxR").Text);
                Select(files, "p2.vmi");
                Assert.Equal(Vmi.Velocity(3000).ToString("F3"), Ui.Field<TextBox>(main, "txtMaxR").Text);

                // The same folder again copies nothing and says nothing.
                File.WriteAllText(Path.Combine(src, "P3.VMI"), "");
                // Opening the already imported folder raises no box, so Ui.Modal gets no handler,
                // and the new P3.VMI is not copied.
                Ui.Modal(() => Ui.Click(main, "tsmOpenProject"), Ui.PickFile(Path.Combine(src, "P1.VMI")));
                Assert.False(File.Exists(Path.Combine(AppFiles.Data, "blast7", "P3.VMI")));

                seen = Ui.Modal(() => Ui.Click(main, "tsbImport"), Ui.PickFile(Path.Combine(empty, "notes.txt")), Ui.Press(DialogResult.OK));
                // A folder without a recording is refused before anything is copied, so no blast8
                // folder appears.
                Assert.Equal("错误|blast8中没有测点数据文件，请重新选择目录", seen[1]);
                Assert.False(Directory.Exists(Path.Combine(AppFiles.Data, "blast8")));
                // The refusal leaves blast7 open: its other recording still opens.
                Select(files, "P1.VMI");
                Assert.Equal(Vmi.Velocity(1000).ToString("F3"), Ui.Field<TextBox>(main, "txtMaxR").Text);
            }
        }
    }
}
