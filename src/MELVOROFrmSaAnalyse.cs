/*
 * Scans the project folder for recordings and reads each one's peak per axis. A recording is used
 * only if its log gives a positive distance and charge and it has points. Each usable recording
 * adds one list row, one x value and one y value per axis, so the lists stay aligned by index. A
 * line is then fitted in log–log space for each axis.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// Sadovsky regression V = K * (Q^(1/3) / R)^α over the project's recordings whose .log holds
    /// the distance R (line 1) and the charge Q (line 2); one fit for each axis.
    /// </summary>
    public partial class MELVOROFrmSaAnalyse : Form
    {
        private string prjName;

        public MELVOROFrmSaAnalyse(string prjName)
        {
            InitializeComponent();
            this.prjName = prjName;
        }

        private void MELVOROFrmSaAnalyse_Load(object sender, EventArgs e)
        {
            CVMIAlogrithm alogrithm = new CVMIAlogrithm();
            List<double> listX = new List<double>();
            List<double>[] listY = { new List<double>(), new List<double>(), new List<double>() };
            string prjPath = AppDomain.CurrentDomain.BaseDirectory + "data\\" + prjName + "\\";
            if (Directory.Exists(prjPath))
            {
                foreach (string f in Directory.GetFiles(prjPath))
                {
                    if (!f.ToUpper().EndsWith(CVMIData.VMIFileSuffix)) continue;
                    float r, q;
                    if (!File.Exists(f + ".log")) continue;
                    string[] log = File.ReadAllLines(f + ".log");
                    // Non-positive R or Q is skipped, since R divides and the result is passed to
                    // a logarithm.
                    if (log.Length < 2 || !float.TryParse(log[0], out r) || !float.TryParse(log[1], out q) || r <= 0 || q <= 0)
                        continue;
                    CVMIData data = new CVMIData(f);
                    if (data.points.Count == 0) continue;
                    // For example, Q = 8 and R = 10 give 2 / 10 = 0.2, so x = ln 0.2 ≈ −1.609.
                    double scaled = Math.Pow(q, 1.0 / 3) / r;
                    ListViewItem lvi = new ListViewItem(Path.GetFileName(f));
                    lvi.SubItems.Add(r.ToString());
                    lvi.SubItems.Add(q.ToString());
                    lvi.SubItems.Add(string.Format("{0:F4}", scaled));
                    // Taking logs turns V = K·x^α into the line ln V = ln K + α·ln x.
                    listX.Add(Math.Log(scaled));
                    for (int i = 0; i < 3; i++)
                    {
                        // The loader has already found each axis's peak (getYlimit).
                        float peak = data.points[0].chns[i].m_MaxVelocity;
                        lvi.SubItems.Add(string.Format("{0:F3}", peak));
                        listY[i].Add(Math.Log(peak));
                    }
                    lvWaveData.Items.Add(lvi);
                }
            }
            // A line needs at least two points.
            if (listX.Count < 2)
            {
                txtResult.Text = "可用测点少于两个（需有距离与药量的判读日志），无法进行回归分析。";
                return;
            }
            string[] axisName = { "径向", "切向", "竖向" };
            string result = "";
            for (int i = 0; i < 3; i++)
            {
                double k, b;
                alogrithm.glsMethod(listX, listY[i], out k, out b);
                // k is used as the intercept, so e^k gives K, and b is the slope α.
                result += string.Format("{0}：K = {1:F3}    α = {2:F3}\r\n", axisName[i], Math.Exp(k), b);
            }
            txtResult.Text = result;
        }
    }
}
