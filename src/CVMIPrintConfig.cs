/*
 * Fills the page set-up dialog from the saved layout, falling back to built-in defaults, and
 * builds a new layout from the form on OK. The constructor sets defaults first and then overwrites
 * them from report.cfg, turning stored pixels back into millimetres. On OK the eleven numeric
 * boxes are parsed into an array in a fixed order. The code after that reads each value by its
 * position in that array. The dialog closes only after the save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// The page set-up dialog. Paper size and margins are entered in millimetres; OK builds the
    /// layout through CVMIReport and saves it to report.cfg, Cancel writes nothing.
    /// </summary>
    public partial class CVMIPrintConfig : Form
    {
        /// <summary>
        /// A bare file name, unlike the BaseDirectory-based paths that the project forms build.
        /// </summary>
        private static readonly string ConfigFile = "report.cfg";

        public CVMIPrintConfig()
        {
            InitializeComponent();
            // These defaults (centre alignment, page-number style 3) stay in place whenever the
            // saved layout cannot be read.
            cbHeaderAlign.SelectedIndex = cbFooterAlign.SelectedIndex = cbPageNumAlign.SelectedIndex = (int)ETextAlign.Center;
            cbPageNumStyle.SelectedIndex = 3;
            CReportLayoutArgs args;
            if (!CVMIReport.ReadReportLayout(out args, ConfigFile)) return;
            // The saved sizes are in pixels; they go back to millimetres at the screen dpi, as
            // CVMIReport turned them into pixels.
            float dpi;
            using (Graphics g = CreateGraphics()) dpi = g.DpiY;
            // This is px × 25.4 / dpi, rounded to the nearest whole millimetre; for example, 794
            // px at 96 dpi gives 210.08, shown as 210.
            Func<int, string> mm = px => Convert.ToInt32(px * 254f / (dpi * 10)).ToString();
            txtPaperWidth.Text = mm(args.PaperWidth);
            txtPaperHeight.Text = mm(args.PaperHeight);
            txtMarginLeft.Text = mm(args.MarginLeft);
            txtMarginRight.Text = mm(args.MarginRight);
            txtMarginTop.Text = mm(args.MarginTop);
            txtMarginBottom.Text = mm(args.MarginBottom);
            txtTitle.Text = args.Title.Text;
            txtTitleSize.Text = args.Title.Size.ToString();
            txtBodySize.Text = args.Layout.BodySize.ToString();
            txtRows.Text = args.Layout.ReportRows.ToString();
            txtHeader.Text = args.Header.Text;
            // Alignment is stored as an ETextAlign value and used directly as the combo index, so
            // the combo items must stay in Left, Center, Right order.
            cbHeaderAlign.SelectedIndex = (int)args.Header.Align;
            txtHeaderSize.Text = args.Header.Size.ToString();
            chkHeaderShow.Checked = args.Header.Show;
            txtFooter.Text = args.Footer.Text;
            cbFooterAlign.SelectedIndex = (int)args.Footer.Align;
            txtFooterSize.Text = args.Footer.Size.ToString();
            chkFooterShow.Checked = args.Footer.Show;
            cbPageNumAlign.SelectedIndex = (int)args.PageNum.Align;
            // The page-number style is kept as a raw combo index, not an enum.
            cbPageNumStyle.SelectedIndex = args.PageNum.Style;
            chkPageNumShow.Checked = args.PageNum.Show;
            chkExportTW.Checked = args.ExportTW;
            chkExportFW.Checked = args.ExportFW;
            chkExportWaveR.Checked = args.ExportWaveR;
            chkExportWaveC.Checked = args.ExportWaveC;
            chkExportWaveV.Checked = args.ExportWaveV;
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass through so that Backspace still works. Text that arrives
            // without a key press is still checked, because OK parses every field again.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The order here fixes the indices used below: 0–5 are paper and margins, 6 is title
            // size, 7 is body size, 8 is rows, 9 is header size and 10 is footer size.
            TextBox[] fields = { txtPaperWidth, txtPaperHeight, txtMarginLeft, txtMarginRight, txtMarginTop, txtMarginBottom,
                                 txtTitleSize, txtBodySize, txtRows, txtHeaderSize, txtFooterSize };
            int[] v = new int[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                // The first field that fails to parse gets focus, and nothing is built or saved.
                if (!int.TryParse(fields[i].Text.Trim(), out v[i]))
                {
                    MessageBox.Show("请输入数字！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    fields[i].Focus();
                    return;
                }
            }
            // SReportLayout divides the width by the row count.
            if (v[8] < 1)
            {
                MessageBox.Show("行数至少为1！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRows.Focus();
                return;
            }
            // Title size v[6] goes both to the constructor and to AppendReportTitle.
            CVMIReport report = new CVMIReport(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8]);
            report.AppendReportTitle(txtTitle.Text, v[6]);
            // The combo indices are cast back to ETextAlign by the same order that the constructor
            // relied on.
            report.AppendReportHeader(txtHeader.Text, (ETextAlign)cbHeaderAlign.SelectedIndex, v[9], chkHeaderShow.Checked);
            report.AppendReportFooter(txtFooter.Text, (ETextAlign)cbFooterAlign.SelectedIndex, v[10], chkFooterShow.Checked);
            report.AppendReportPageNum((ETextAlign)cbPageNumAlign.SelectedIndex, cbPageNumStyle.SelectedIndex, chkPageNumShow.Checked);
            report.LayoutArgs.ExportTW = chkExportTW.Checked;
            report.LayoutArgs.ExportFW = chkExportFW.Checked;
            report.LayoutArgs.ExportWaveR = chkExportWaveR.Checked;
            report.LayoutArgs.ExportWaveC = chkExportWaveC.Checked;
            report.LayoutArgs.ExportWaveV = chkExportWaveV.Checked;
            // On failure the dialog stays open with its values, so the user can retry or cancel.
            if (!CVMIReport.SaveReportLayout(report.LayoutArgs, ConfigFile))
            {
                MessageBox.Show("配置文件保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
