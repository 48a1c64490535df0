/*
 * Checks the main window right after start: a fresh project of two sine recordings is written, the
 * window is opened, and its file list, project box and fields are read through reflection and
 * compared with values from the same writer.
 */
using System.Windows.Forms;
using Xunit;

namespace ZalvoBex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheLastProjectsFirstRecordingAndFillsTheChannelPanels()
        {
            AppFiles.NewProject();
            using (MELVOROMain main = Ui.OpenMain())
            {
                ListView files = Ui.Field<ListView>(main, "lvWaveView");
                Assert.Equal(new[] { "A001.VMI", "A002.VMI" }, new[] { files.Items[0].Text, files.Items[1].Text });
                Assert.True(files.Items[0].Selected);
                Assert.Equal("prj", Ui.Field<ComboBox>(main, "cbPrjList").Text);
                // Channel 0's amplitude of 8000 gives this peak.
                Assert.Equal(Vmi.Velocity(8000).ToString("F3"), Ui.Field<TextBox>(main, "txtMaxR").Text);
                // Channel 1's amplitude is -6000, so its peak carries a minus sign.
                Assert.Equal("-" + Vmi.Velocity(6000).ToString("F3"), Ui.Field<TextBox>(main, "txtMaxC").Text);
                Assert.Equal("28.00", Ui.Field<TextBox>(main, "txtSenseV").Text);
                Assert.Equal("22.0", Ui.Field<TextBox>(main, "txtFreqV").Text);
                // 20 Hz at 4096 Hz peaks at sample 51, 12.5 ms in.
                Assert.Equal("12.5", Ui.Field<TextBox>(main, "txtMaxTimeR").Text);
                // The date comes from the writer's default test time.
                Assert.Equal("2014-03-05", Ui.Field<DateTimePicker>(main, "dateExplosion").Text);
            }
        }
    }
}
