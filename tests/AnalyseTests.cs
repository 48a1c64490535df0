/*
 * Tests the Sadovsky regression through the main window and tests the numeric routines of
 * CVMIAlogrithm by calling them directly. The regression test fills a project folder with sine
 * recordings whose per-axis amplitudes follow v = K·x^α, where x is the cube root of charge over
 * distance. Next to each recording is a .log file that holds the distance and the charge. The test
 * then opens the regression dialog and reads the fitted K and α back from its text. The other
 * tests feed synthetic sines from the private Sine helper to the filters, the integrator, the
 * differentiator and the FFT, and check known values. xunit builds a new class instance for each
 * test, so the alg field is not shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ZalvoBex.Tests
{
    /// <summary>The Sadovsky regression and the rules of CVMIAlogrithm that the analyses rest on.</summary>
    public class AnalyseTests
    {
        private readonly CVMIAlogrithm alg = new CVMIAlogrithm();

        [Fact]
        public void SadovskyRegressionFitsKAndAlphaPerAxisOverTheRecordingsWithALog()
        {
            string dir = AppFiles.NewProject();
            // Emptying the folder keeps earlier files out of the regression, so only the
            // recordings written below are seen.
            foreach (string f in Directory.GetFiles(dir)) File.Delete(f);
            double[] k = { 2.0, 1.6, 1.2 };
            double alpha = 1.5;
            // Each row holds a distance and a charge. For row {20, 27}, x = 3/20 = 0.15, x^1.5 ≈
            // 0.0581, and the radial K of 2 gives about 0.116.
            float[,] rq = { { 10, 8 }, { 20, 27 }, { 40, 64 } };
            // The lower-case s2.vmi must still be picked up, because the first dialog expects
            // three items.
            string[] names = { "S0.VMI", "S1.VMI", "s2.vmi" };
            for (int i = 0; i < 3; i++)
            {
                double x = Math.Pow(rq[i, 1], 1.0 / 3) / rq[i, 0];
                // Each axis amplitude is K·x^α divided by Vmi.Velocity(1), then rounded to whole
                // counts. That rounding is why K and α are checked to only two decimals.
                int[] amp = k.Select(kk => (int)Math.Round(kk * Math.Pow(x, alpha) / Vmi.Velocity(1))).ToArray();
                string file = Path.Combine(dir, names[i]);
                Vmi.Write(file, 1024, 1, Vmi.Sine(256, 1, amp));
                // The distance goes on the first line and the charge on the second.
                File.WriteAllLines(file + ".log", new[] { rq[i, 0].ToString(), rq[i, 1].ToString(), "2014-03-05", "14:30:20",
                    "0,0,0", "0,0,0", "1,1,1", "0,0,0", "0", "0" });
            }
            // A recording with no .log must be left out, and the count of 3 checks this.
            Vmi.Write(Path.Combine(dir, "NOLOG.VMI"), 1024, 1, Vmi.Sine(256, 1, 100, 100, 100));
            using (MELVOROMain main = Ui.OpenMain())
            {
                Ui.Modal(() => Ui.Click(main, "MenuISaRegression"), f =>
                {
                    Assert.Equal(3, Ui.Find<ListView>(f, "lvWaveData").Items.Count);
                    string[] lines = Ui.Find<TextBox>(f, "txtResult").Lines;
                    string[] axes = { "径向", "切向", "竖向" };
                    for (int i = 0; i < 3; i++)
                    {
                        // The result lines come in the order radial, tangential, vertical, each in
                        // the form "axis：K = … α = …".
                        Match m = Regex.Match(lines[i], "^" + axes[i] + @"：K = ([\d.]+)\s+α = ([\d.]+)$");
                        Assert.Equal(k[i], double.Parse(m.Groups[1].Value), 2);
                        Assert.Equal(alpha, double.Parse(m.Groups[2].Value), 2);
                    }
                    f.Close();
                });
                // With one log deleted and the other given the non-numeric distance "far", only S0
                // stays usable. The dialog then reports fewer than two points.
                File.Delete(Path.Combine(dir, "S1.VMI.log"));
                File.WriteAllText(Path.Combine(dir, "s2.vmi.log"), "far\n64\n");
                Ui.Modal(() => Ui.Click(main, "MenuISaRegression"), f =>
                {
                    Assert.StartsWith("可用测点少于两个", Ui.Find<TextBox>(f, "txtResult").Text);
                    f.Close();
                });
            }
        }

        [Fact]
        public void LeastSquaresGivesTheLineThroughTwoPointsAndZerosForEqualX()
        {
            double k, b;
            alg.glsMethod(new List<double> { 0, 1 }, new List<double> { 1, 3 }, out k, out b);
            Assert.Equal(1, k, 9);
            Assert.Equal(2, b, 9);
            // When every x is equal the slope has no value, and the test expects zero for both
            // outputs.
            alg.glsMethod(new List<double> { 2, 2, 2 }, new List<double> { 1, 5, 9 }, out k, out b);
            Assert.Equal(0, k);
            Assert.Equal(0, b);
        }

        private static List<float> Sine(double f, double fs, int n, double offset = 0)
        {
            return Enumerable.Range(0, n).Select(j => (float)(offset + Math.Sin(2 * Math.PI * f * j / fs))).ToList();
        }

        [Fact]
        public void HighPassTakesAConstantToZeroAndLowPassLetsASlowSineThrough()
        {
            // cycle is the sample interval in microseconds: 1000 us is 1000 Hz.
            List<float> constant = Enumerable.Repeat(5f, 4000).ToList();
            alg.HighPassFilter(ref constant, 1000, 50);
            Assert.InRange(Math.Abs(constant.Last()), 0, 1e-3);
            List<float> slow = Sine(5, 1000, 4000);
            alg.LowPassFilter(ref slow, 1000, 100);
            // Skipping the first 1000 samples leaves out the filter's start-up. A 5 Hz sine, far
            // below the cutoff of 100, must keep its unit peak to within 5%.
            Assert.InRange(slow.Skip(1000).Max(), 0.95, 1.05);
        }

        [Fact]
        public void IntegrateAndDifferentiateUndoEachOtherOnASine()
        {
            double fs = 1000;
            List<float> v = Sine(10, fs, 1000);
            List<float> s = new List<float>(v);
            alg.integrate(ref s, (float)(1 / fs));
            // The integral of sin(ωt) is (1 - cos(ωt)) / ω, less its mean ramp: its swing is 2 / ω.
            Assert.Equal(2 / (2 * Math.PI * 10), s.Max() - s.Min(), 3);
            alg.differentiate(ref s, (float)(1 / fs));
            // At 10 Hz and 1000 samples per second the period is 100 samples, so sample 25 is the
            // peak of the sine, v = 1.
            Assert.Equal(v[25], s[25], 2);
            // The test expects the last sample to repeat the one before it.
            Assert.Equal(s[998], s[999]);
        }

        [Fact]
        public void FftOfASinePeaksAtItsFrequencysBinAndGetMaxFindsThePeakMagnitude()
        {
            // 64 Hz sampled at 1024 Hz over 1024 points: bin 64.
            List<float> spectrum = new List<float>(), re = new List<float>(), im = new List<float>();
            // The offset of 3 adds a constant, and the near-zero spectrum[0] shows that the mean
            // is taken out before the transform.
            alg.getSpectrumData(Sine(64, 1024, 1024, offset: 3), 10, ref spectrum, ref re, ref im, 1);
            float max;
            Assert.Equal(64, alg.getMax(spectrum, 512, out max));
            // A unit sine over 1024 points peaks at 1024/2 = 512.
            Assert.Equal(512, max, 0);
            Assert.InRange(spectrum[0], 0, 1e-2);
            // Only the first three entries count, so 3.5 at index 2 wins and -4 at index 3 is
            // never looked at.
            Assert.Equal(2, alg.getMax(new List<float> { 1, -2, 3.5f, -4 }, 3, out max));
            Assert.Equal(3.5f, max);
        }

        [Fact]
        public void TheFftLengthIsTheExponentOfTheSmallestPowerOfTwoThatHoldsTheSamples()
        {
            CVMIPointData point = new CVMIPointData(new CFileInfo { sampleLen = 16 });
            Assert.Equal(16, point.getSuitableFFTLen(65536));
            // 1500 samples don't fit into 2^10 = 1024 points, so the length is 2^11 = 2048. 65536
            // is exactly 2^16.
            Assert.Equal(11, point.getSuitableFFTLen(1500));
        }
    }
}
