/*
 * Reads a binary vibration record into per-channel sample lists and provides the signal math
 * applied to them. CVMIController builds a CVMIData from a file name. CVMIData.loadVMIFile parses
 * a fixed header, converts interleaved 16-bit samples to velocity per channel, adds a last channel
 * holding the vector magnitude, and stores the result as one CVMIPointData in points.
 * CVMIAlogrithm holds field-free list routines: spectra via an in-place radix-2 FFT, second-order
 * low- and high-pass filters, integration, differentiation, extreme search and a least-squares
 * line fit. CVMIChannel keeps a channel's sample and spectrum lists together with view state such
 * as expansion, shift counts and peak positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ZalvoBex
{
    /// <summary>
    /// Carries the channel number of a waveform click; the parameterless constructor leaves Channel
    /// at 0.
    /// </summary>
    public class WaveClickEventArgs : EventArgs
    {
        public int Channel;
        public WaveClickEventArgs(int chn)
        {
            this.Channel = chn;
        }
        public WaveClickEventArgs()
        {

        }
    }
    public class WaveDbClickEventArgs : EventArgs
    {
        public int Channel;
    }
    class CVMIAlogrithm
    {
        /// <summary>
        /// Builds a fixed 1024-point magnitude spectrum and appends one value per input sample to
        /// specData, which is not cleared. It keeps every refineIndex-th sample, removes their
        /// mean, pads with zeros back to the input length and calls FFT at order 10. refineIndex
        /// must be at least 1, and FFT leaves the lists untouched when they hold fewer than 1024
        /// entries. Example: 2048 samples at refineIndex 2 give 1024 kept samples plus 1024 zeros;
        /// the first 512 outputs are bin magnitudes divided by 512 and the other 1536 are zero.
        /// </summary>
        public void GetSpectrumData(List<float> listY, ref List<float> specData, float cycle,int refineIndex)
        {
            List<float> xreal = new List<float>();
            List<float> ximg = new List<float>();
            int dataSize = listY.Count;
            int i;
            float AvVal = 0f;
            for (i = 0; i < dataSize / refineIndex; i++)
            {
                xreal.Add(listY[i * refineIndex]);
                AvVal += xreal[i];
                ximg.Add(0f);
            }
            // Multiplying by refineIndex and dividing by the full length gives the mean of the
            // kept samples when the length divides evenly: 1000 samples at refineIndex 4 keep 250,
            // and a sum S becomes S*4/1000 = S/250.
            AvVal *= refineIndex;
            AvVal /= dataSize;
            if (refineIndex > 1)
            {
                // Zero padding restores the list to dataSize entries so the final loop can index
                // every position; with refineIndex 1 nothing was dropped, so no padding is needed.
                for (i = dataSize / refineIndex; i < dataSize; i++)
                {
                    xreal.Add(0f);
                    ximg.Add(0f);
                }
            }
            // Only the kept samples have the mean removed; the padded zeros are not shifted, and
            // the DC bin of the kept data drops to near zero.
            for (i = 0; i < (dataSize / refineIndex); i++)
            {
                xreal[i] = xreal[i] - AvVal;
            }
            FFT(ref xreal, ref ximg, 10);
            for (i = 0; i < dataSize; i++)
            {
                // Bins from 512 upward are written as zero, so only the lower half of the
                // 1024-point transform, the part below half the sample rate, is reported.
                if (i < 512)
                    specData.Add(Convert.ToSingle(Math.Sqrt(xreal[i] * xreal[i] + ximg[i] * ximg[i]) / 512));
                else
                    specData.Add(0);
            }
        }
        /// <summary>
        /// Works like GetSpectrumData but with a chosen order: it transforms 2^fftLen points and
        /// leaves the complex result in fRealData and fImgData, which are cleared first. Unscaled
        /// magnitudes of all 2^fftLen bins are appended to fData, which is not cleared here. The
        /// working lists end up max(tData.Count, 2^fftLen) long. Example: 1000 samples, fftLen 10
        /// and refineIndex 2 give 500 kept samples, 24 zeros from the first padding loop and 500
        /// from the second, 1024 entries in all.
        /// </summary>
        public void getSpectrumData(List<float> tData, int fftLen, ref List<float> fData, ref List<float> fRealData, ref List<float> fImgData, int refineIndex)
        {
            int dataLen = Convert.ToInt32(Math.Pow(2, fftLen));
            fRealData.Clear();
            fImgData.Clear();

            float AvVal = 0f;
            int i;
            for (i = 0; i < tData.Count / refineIndex; i++)
            {
                fRealData.Add(tData[i * refineIndex]);
                AvVal += fRealData[i];
                fImgData.Add(0f);
            }
            AvVal *= refineIndex;
            AvVal /= tData.Count;
            // Pads up to the transform length when the input is shorter; the loop does nothing
            // when tData.Count already reaches dataLen.
            for (i = tData.Count; i < dataLen; i++)
            {
                fRealData.Add(0f);
                fImgData.Add(0f);
            }
            if (refineIndex > 1)
            {//数据用于补充精细化后的数据
                for (i = (tData.Count / refineIndex); i < tData.Count; i++)
                {
                    fRealData.Add(0f);
                    fImgData.Add(0f);
                }
            }
            //将所有的数据去掉直流部分
            for (i = 0; i < (tData.Count / refineIndex); i++)
            {//去直流
                fRealData[i] = fRealData[i] - AvVal;
            }

            // FFT reads only the first dataLen entries, so input beyond the transform length does
            // not enter the spectrum.
            FFT(ref fRealData, ref fImgData, fftLen);
            // Each bin's magnitude sqrt(re² + im²) is left unscaled, unlike the division by 512 in
            // GetSpectrumData.
            for (i = 0; i < dataLen; i++)
            {
                float tmpVal = Convert.ToSingle(Math.Sqrt(fRealData[i] * fRealData[i] + fImgData[i] * fImgData[i]));
                fData.Add(tmpVal);
            }
        }
        #region 滤波
        /// <summary>
        /// 低通滤波
        /// </summary>
        /// <param name="listY">缓冲区数据</param>
        /// <param name="cycle">采样周期</param>
        /// <param name="lpVal">低通截至频率</param>
        public void LowPassFilter(ref List<float> listY, float cycle, int lpVal)
        {
            // Filters in place with a second-order recursion. The coefficients come from a
            // Butterworth section with √2 damping, built by the bilinear transform using π·b/a in
            // place of its tangent, where a is the sample rate when cycle is the period in
            // microseconds and b is the cutoff. Each output from index 2 on is c·y[i-1] − d·y[i-2]
            // + e·(x[i-2] + 2x[i-1] + x[i]), where y are already filtered values. x1 and x2 keep
            // the two previous raw inputs that the in-place write would otherwise lose. The first
            // two samples stay unfiltered, and the list needs at least two entries.
            int count = listY.Count;
            float PI = Convert.ToSingle(Math.PI);
            double a = 1000000 / cycle;
            double b = Convert.ToDouble(lpVal);
            double LPFTmp;
            LPFTmp = (a * a + PI * PI * b * b + 1.41421356 * PI * b * a);
            float c = Convert.ToSingle((2 * a * a - 2 * PI * PI * b * b) / LPFTmp);
            float d = Convert.ToSingle((a * a + PI * PI * b * b - 1.41421356 * PI * b * a) / LPFTmp);
            float e = Convert.ToSingle(PI * PI * b * b / LPFTmp);

            float x1 = listY[0];
            float x2 = listY[1];
            float x0;
            for (int i = 2; i < count; i++)
            {
                x0 = listY[i];
                listY[i] = (-d * listY[i - 2]) + c * listY[i - 1] + e * (x1 + 2 * x2 + x0);
                x1 = x2;
                x2 = x0;
            }
        }
        /// <summary>
        /// Filters in place with a second-order high-pass recursion from a bilinear-transform
        /// Butterworth design. HPFTmp is the prewarped tan(π·fc·T) with T = cycle/1e6 seconds, and
        /// each output is a1·y[i-1] − a2·y[i-2] + a0·(x[i] − 2x[i-1] + x[i-2]). The first two
        /// outputs are computed as if all earlier inputs and outputs were zero. x1 and x2 hold the
        /// raw previous inputs because each write replaces one. The list needs at least two
        /// samples.
        /// </summary>
        public void HighPassFilter(ref List<float> listY, float cycle, int hpVal)
        {
            int count = listY.Count;
            float LPF_PI = Convert.ToSingle(Math.PI);
            float HPFfc = Convert.ToSingle(hpVal);
            float HPFTmp = Convert.ToSingle(Math.Tan(LPF_PI * HPFfc * cycle / 1e6f));
            float HPFTmp2 = Convert.ToSingle(HPFTmp * HPFTmp + 1.41421356 * HPFTmp + 1);
            float HPFa1 = -1f * (2 * HPFTmp * HPFTmp - 2) / HPFTmp2;
            float HPFa2 = Convert.ToSingle((HPFTmp * HPFTmp + 1 - 1.41421356 * HPFTmp) / HPFTmp2);
            float HPFa0 = 1f / HPFTmp2;

            float x1 = listY[0];
            float x2 = listY[1];
            float x0;
            // listY[0] is overwritten first and then read on the next line as the filtered y[0],
            // while x1 still holds the raw x[0].
            listY[0] = HPFa0 * listY[0];
            listY[1] = HPFa1 * listY[0] + HPFa0 * (listY[1] - 2f * x1);
            for (int i = 2; i < count; i++)
            {
                x0 = listY[i];
                listY[i] = (-HPFa2 * listY[i - 2]) + HPFa1 * listY[i - 1] + HPFa0 * (x1 - 2 * x2 + x0);
                x1 = x2;
                x2 = x0;
            }
        }
        #endregion

        #region 信号处理
        /// <summary>
        /// 积分
        /// </summary>
        /// <param name="listY"></param>
        /// <param name="cycle"></param>
        public void integrate(ref List<float> listY, float cycle)
        {
            int i;
            int dataLen = listY.Count;
            // Computes a trapezoidal running integral with drift removal. acc is the input mean
            // times cycle, and subtracting it at every step cancels the ramp a constant offset
            // would add. buf keeps the original values because listY is overwritten in place.
            // lastVal starts at zero, so the second output pairs its sample with 0. Example:
            // constant 1 with cycle 0.001 gives acc = 0.001 and outputs 0.001, 0.0005, 0.0005, so
            // the result stays flat. An empty list fails on the first write.
            List<float> buf = new List<float>(listY);
            float acc = 0, lastVal = 0;
            for (i = 0; i < dataLen; i++)
                acc += buf[i];
            acc = acc * cycle / dataLen;
            listY[0] = buf[0] * cycle;
            for (i = 1; i < dataLen; i++)
            {
                listY[i] = listY[i - 1] + (buf[i] + lastVal) * cycle / 2 - acc;
                lastVal = buf[i];
            }
        }
        /// <summary>  微分 </summary>
        /// <param name="listY"></param>
        /// <param name="cycle"></param>
        public void differentiate(ref List<float> listY, float cycle)
        {
            int i;
            int dataLen = listY.Count;
            // Takes the forward difference (next − current)/cycle in place from a copy, and the
            // last entry repeats the one before it so the length stays the same. Example: 0, 1, 4
            // with cycle 1 gives 1, 3, 3. At least two entries are needed, since with one the
            // final copy reads index −1.
            List<float> buf = new List<float>(listY);
            for (i = 0; i < dataLen - 1; i++)
            {
                listY[i] = (buf[i + 1] - buf[i]) / cycle;
            }
            listY[i] = listY[i - 1];
        }
        /// <summary>
        /// 获取最大值
        /// </summary>
        /// <param name="list"></param>
        /// <param name="range"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public int getMax(List<float> list, int range, out float max)
        {
            // Scans the first min(range, Count) entries and returns the index of the largest
            // absolute value, reporting that absolute value in max; ties keep the earliest index.
            // When nothing is scanned it returns 0 and max stays at -100000000. Example: 3, -7, 5
            // gives index 1 and max 7.
            int maxSeq = 0;
            int count = range;
            if (range > list.Count) count = list.Count;
            max = -100000000f;
            for (int i = 0; i < count; i++)
            {
                if (Math.Abs(list[i]) > max)
                {
                    maxSeq = i;
                    max = Math.Abs(list[i]);
                }
            }
            return maxSeq;
        }
        /// <summary>
        /// 获取最小值
        /// </summary>
        /// <param name="list"></param>
        /// <param name="range"></param>
        /// <param name="min"></param>
        /// <returns></returns>
        public int getMin(List<float> list, int range, out float min)
        {
            // Unlike getMax, compares signed values, so the most negative entry among the first
            // min(range, Count) wins, the earliest on ties. When nothing is scanned, or every
            // value is at least 1000000000, it returns index 0 and min 1000000000.
            int minSeq = 0;
            int count = range;
            if (range > list.Count) count = list.Count;
            min = 1000000000;
            for (int i = 0; i < count; i++)
            {
                if (list[i] < min)
                {
                    minSeq = i;
                    min = list[i];
                }
            }
            return minSeq;
        }
        #endregion
        /// <summary>
        /// Fits an ordinary least-squares line over paired lists; listY must be at least as long as
        /// listX. b receives the slope (nΣxy − ΣxΣy)/(nΣx² − (Σx)²) and k the intercept mean(y) −
        /// b·mean(x). An empty list or a near-zero denominator, as when all x are equal, sets both
        /// to 0. Example: points (0,1) and (1,3) give b = (2·3 − 1·4)/(2·1 − 1) = 2 and k = 2 −
        /// 2·0.5 = 1.
        /// </summary>
        public void glsMethod(List<double> listX, List<double> listY, out double k, out double b)
        {
            int count = listX.Count;
            if (count <= 0)
            {
                k = b = 0d;
                return;
            }
            double xp = 0d;     //X累加
            double yp = 0d;     //Y累加
            double xyp = 0d;    //Xp*Yp累加
            double x2p = 0d;    //Xp*Xp累加

            for (int i = 0; i < count; i++)
            {
                xp += listX[i];
                yp += listY[i];
                x2p += listX[i] * listX[i];
                xyp += (listX[i] * listY[i]);
            }
            if (Math.Abs((xp * xp - x2p * count)) < 0.000001f)
            {
                k = b = 0d;
                return;
            }
            b = (count * xyp - xp * yp) / (count * x2p - xp * xp);
            k = (yp / count) - b * (xp / count);
        }
        #region 傅立叶变换算法
        /// <summary>
        /// Computes a forward radix-2 decimation-in-frequency transform in place on the first 2^N
        /// entries, with twiddles exp(−2πi·j/le) and no scaling. It returns without change when
        /// either list is shorter than 2^N. Each stage pairs entries le1 apart inside blocks of le,
        /// with le going from 2^N down to 2. The final loop then moves the bit-reversed output into
        /// natural order.
        /// </summary>
        public void FFT(ref List<float> xinRe, ref List<float> xinIm, int N)
        {
            int i, j, k, L, ip, le, le1, n;
            double ur, ui, wr, wi, tmpr, tmpi, t;
            n = Convert.ToInt32(Math.Pow(2, N));
            if (xinIm.Count < n || xinRe.Count < n)//确保输入数据量大于FFT的变换点数
                return;
            for (L = 0; L < N; L++)
            {
                le = Convert.ToInt32(Math.Pow(2, (N - L)));
                le1 = le / 2;
                ur = 1;
                ui = 0;
                // w = exp(−iπ/le1) is the per-step rotation. ur + i·ui starts at 1 and is
                // multiplied by w after each j, giving exp(−2πi·j/le) for butterfly offset j.
                wr = Math.Cos(Math.PI / le1);
                wi = -Math.Sin(Math.PI / le1);
                for (j = 0; j < le1; j++)
                {
                    for (i = j; i < n; i += le)
                    {
                        ip = i + le1;
                        tmpr = xinRe[i] + xinRe[ip];
                        tmpi = xinIm[i] + xinIm[ip];
                        t = xinRe[i] - xinRe[ip];
                        // xinIm[i] briefly holds the imaginary difference so the next two lines
                        // can rotate (t + i·xinIm[i]) by the twiddle. It is then overwritten with
                        // the sum, so these lines must keep this order.
                        xinIm[i] = xinIm[i] - xinIm[ip];
                        xinRe[ip] = (float)(t * ur - xinIm[i] * ui);
                        xinIm[ip] = (float)(t * ui + xinIm[i] * ur);
                        xinRe[i] = (float)tmpr;
                        xinIm[i] = (float)tmpi;
                    }
                    t = ur * wr - ui * wi;
                    ui = ur * wi + ui * wr;
                    ur = t;
                }
            }
            // Performs a bit-reversal permutation with 1-based counters: j tracks the reversed
            // index of i, and each pair swaps once, when i ≤ j. Example n = 8: 0-based positions 1
            // (001) and 4 (100) swap when i is 2 and j is 5.
            int nm1 = n - 1;
            j = 1;
            for (i = 1; i <= nm1; i++)
            {
                if (i <= j)
                {
                    t = xinRe[j - 1];
                    xinRe[j - 1] = (float)xinRe[i - 1];
                    xinRe[i - 1] = (float)t;
                    t = xinIm[j - 1];
                    xinIm[j - 1] = (float)xinIm[i - 1];
                    xinIm[i - 1] = (float)t;
                }
                k = n / 2;
                // Clears the set high bits of j−1 from the top down and then sets the first clear
                // one, which adds 1 in reversed bit order.
                for (; k < j; j -= k, k /= 2) ;
                j += k;
            }
        }
        /// <summary>
        /// Computes an inverse transform by decimation in time. bitrp reorders the input first,
        /// then stages of span m = 2, 4, …, n combine halves with twiddles exp(+2πi·k/n), and every
        /// result is divided by n, so FFT followed by this returns the input. n must be a power of
        /// two, and both lists must hold at least n entries.
        /// </summary>
        private void ifft(ref List<float> xreal, ref List<float> ximag, int n)//n必须为2的整次幂
        {
            List<float> Wreal = new List<float>();
            List<float> Wimag = new List<float>();
            int i, j, k;
            bitrp(ref xreal, ref ximag, n);
            double tmp = 2 * Math.PI / n;
            float zWrealTmp, zWimagTmp, zXrealTmp, zXimagTmp;
            zWrealTmp = Convert.ToSingle(Math.Cos(tmp));
            zWimagTmp = Convert.ToSingle(Math.Sin(tmp));
            Wreal.Add(1);
            Wimag.Add(0);
            // The twiddles exp(i*2*pi*k/n) are built by repeated multiplication, so float error
            // grows with k. Only n/2 of them are needed.
            for (k = 1; k < n / 2; k++)
            {
                Wreal.Add(Wreal[k - 1] * zWrealTmp - Wimag[k - 1] * zWimagTmp);
                Wimag.Add(Wreal[k - 1] * zWimagTmp + Wimag[k - 1] * zWrealTmp);
            }
            for (int m = 2; m <= n; m *= 2)  //一级蝶形运算
                for (i = 0; i < n; i += m)  //每级有n/(m)个迭代
                    for (j = 0; j < m / 2; j++) //每个迭代中有m/2个蝶形运算，j为蝶形因子
                    {
                        // n·j/m maps offset j in a span-m block onto the shared table of n/2
                        // twiddles and stays below n/2: for n = 8, m = 4 and j = 1, k = 2 gives
                        // exp(iπ/2).
                        k = n * j / m;  //计算指数，旋转因子为w[k] = exp(i*2*pi/N*k) = cos(2*pi/N*k) + j*sin(2*pi/N*k)
                        int p = i + j;
                        int q = p + m / 2;
                        float Wreal_t__ = Wreal[k];
                        zWrealTmp = Wreal_t__ * xreal[q] - Wimag[k] * ximag[q];
                        zWimagTmp = Wreal_t__ * ximag[q] + Wimag[k] * xreal[q];
                        zXrealTmp = xreal[p];
                        zXimagTmp = ximag[p];
                        xreal[p] = zXrealTmp + zWrealTmp;
                        ximag[p] = zXimagTmp + zWimagTmp;
                        xreal[q] = zXrealTmp - zWrealTmp;
                        ximag[q] = zXimagTmp - zWimagTmp;
                    }
            for (i = 0; i < n; i++)
            {
                xreal[i] /= n;
                ximag[i] /= n;
            }
        }
        /// <summary>
        /// 交换
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void swap(float a, float b)
        {
            float c = a;
            a = b;
            b = c;
        }
        /// <summary>
        /// 位置反转
        /// </summary>
        /// <param name="xreal"></param>
        /// <param name="ximag"></param>
        /// <param name="n">输入序列实部虚部</param>
        private void bitrp(ref List<float> xreal, ref List<float> ximag, int n)
        {
            //一位一位倒位序

            int i;
            // The loop doubles nv1 up to n, so k becomes log2(n) for a power of two: n = 8 gives k
            // = 3 reversed bits.
            int nv1 = 1, nv2, k = 0, mr;

            for (; nv1 < n; nv1 *= 2)
            {
                k++;
            }
            for (nv2 = 0; nv2 < n; nv2++)//从小到大逐对颠倒,不倒重复
            {
                mr = nv2;                   //当前待颠倒的下标
                int _mr = 0;
                for (i = 0; i < k; i++)
                {
                    _mr = (_mr << 1) + (mr & 1); mr = mr >> 1;
                }
                // Swapping only when the reversed index is larger moves each pair once, because
                // swapping on both visits would undo it. Example n = 8: index 1 (001) reverses to
                // 4 (100) and is swapped at nv2 = 1 but skipped at nv2 = 4.
                if (_mr > nv2) //互换下标_mr和nv2
                {
                    float tmp = xreal[nv2]; xreal[nv2] = xreal[_mr]; xreal[_mr] = tmp;
                    tmp = ximag[nv2]; ximag[nv2] = ximag[_mr]; ximag[_mr] = tmp;
                }
            }
        }
        #endregion
    }
    class CVMIAnalyseLog
    {
        public CVMIAnalyseLog()
        {

        }
    }
    /// <summary>
    /// Holds the loaded file and the current point and channel selection; m_analyseLog and
    /// m_curPoint read through vmiData.
    /// </summary>
    class CVMIController
    {
        public CVMIAnalyseLog m_analyseLog
        {
            get
            {
                if (vmiData != null)
                    return vmiData.analyseLog;
                return null;
            }
        }
        public CVMIData vmiData;
        public CVMISysConfig m_sysConfig;
        private int curPointIdx = 0;
        public int m_curPointIdx
        {
            set
            {
                curPointIdx = value;
            }
            get
            {
                return curPointIdx;
            }
        }
        private int curChnIdx = 0;
        public int m_curChnIdx
        {
            get
            {
                return curChnIdx;
            }
            set
            {
                curChnIdx = value;
            }
        }
        public CVMIPointData m_curPoint
        {
            get
            {
                // Indexes points directly, so curPointIdx must lie within vmiData.points or the
                // getter throws; the setter does not check it.
                if (vmiData != null)
                    return vmiData.points[curPointIdx];
                return null;
            }
        }
        public CVMIAlogrithm m_alogrithm;
        /// <summary>
        /// With an empty name, or a file that loads no point, vmiData stays null, and
        /// m_analyseLog and m_curPoint then return null.
        /// </summary>
        public CVMIController(string vmiFileName)
        {
            m_alogrithm = new CVMIAlogrithm();
            m_sysConfig = new CVMISysConfig();
            if (String.IsNullOrEmpty(vmiFileName))
            {
                vmiData = null;
                return;
            }
            vmiData = new CVMIData(vmiFileName);
            if (vmiData.points.Count == 0) vmiData = null;
        }
    }
    /// <summary>
    /// Holds the parsed contents of one file, with header fields in fileInfo and decoded points in
    /// points. The constructor loads at once; an empty name leaves points empty and alogrithm null.
    /// </summary>
    class CVMIData
    {
        public static readonly string VMIFileSuffix = ".VMI";
        public static readonly string VMMFileSuffix = ".VMM";
        /// <summary>
        /// These are the divisors voltage2Velocity picks by a channel's ampUnit code: code 1
        /// selects AMPUnit1, and any other code selects AMPUnit2.
        /// </summary>
        public static readonly float AMPUnit1 = 2.0f;
        public static readonly float AMPUnit2 = 50.92f;
        private int fileVer = 100;//记录
        public CVMIAnalyseLog analyseLog = new CVMIAnalyseLog();
        public CFileInfo fileInfo = new CFileInfo();
        public List<CVMIPointData> points = new List<CVMIPointData>();
        public int curPointIdx;
        private int fileType = 0;
        public int m_fileType
        {
            get
            {
                return fileType;
            }
        }
        public int m_fileVer
        {
            get
            {
                return fileVer;
            }
        }
        private string curOpenFileName;
        private CVMIAlogrithm alogrithm;
        public CVMIData(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return;
            alogrithm = new CVMIAlogrithm();
            loadVMIFile(fileName);
        }
        /// <summary>
        /// Reads the 148-byte header, then sampleLen interleaved frames of 16-bit samples, and
        /// appends one point. It returns false with no point added when the identifier tag does not
        /// match or the file is too short for the declared samples. Errors from File.Open propagate
        /// as exceptions.
        /// </summary>
        private bool loadVMIFile(string filename)
        {
            bool retVal = false;
            int bytesInt = 4, bytesSgl = 4;
            int bytesShort = 2;
            int offset = 0, buflen = 0;
            // The suffix test compares the last four characters case-insensitively, so ".vmm" also
            // sets fileType 1. The name must be at least four characters long for Substring.
            if (filename.Substring(filename.Length - 4).ToUpper().Equals(VMMFileSuffix))
            { fileType = 1; }
            else { fileType = 0; }
            curOpenFileName = filename;
            FileStream fs = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] buf = new byte[256];
            buflen = 148;
            Array.Clear(buf, 0, buflen);
            // The header holds a 16-byte tag, an int version, a 16-byte project name, a 28-byte
            // test time, four ints (trigger mode, trigger level, record time, sample length), an
            // int rate and a float. From byte 88 on come 20-byte channel records of one int and
            // four floats.
            fs.Read(buf, 0, buflen);//标识大小
            offset = 0;
            fileInfo.fileType = change2String(buf, offset, 16);//标识
            offset += 16;
            if (!fileInfo.fileType.Equals("YLINKVMD"))
            {
                fs.Close();
                return retVal;
            }
            fileInfo.fileVer = BitConverter.ToInt32(buf, offset); offset += bytesInt;
            fileInfo.prjName = change2String(buf, offset, 16); offset += 16;
            fileInfo.testTime = change2String(buf, offset, 28); offset += 28;
            fileInfo.triggerMode = BitConverter.ToInt32(buf, offset); offset += bytesInt;
            fileInfo.triggerlevel = BitConverter.ToInt32(buf, offset); offset += bytesInt;
            fileInfo.recordTime = BitConverter.ToInt32(buf, offset); offset += bytesInt;
            fileInfo.sampleLen = BitConverter.ToInt32(buf, offset); offset += bytesInt;
            // sampleFreq is 1024 times the stored integer, so a stored 2 gives 2048.
            fileInfo.sampleFreq = 1024f * BitConverter.ToInt32(buf, offset); offset += bytesInt;
            fileInfo.vect = BitConverter.ToSingle(buf, offset); offset += bytesSgl;
            for (int i = 0; i < CVMIPointData.ChannelCount - 1; i++)
            {
                fileInfo.chnsParam[i].ampUnit = BitConverter.ToInt32(buf, offset); offset += bytesInt;
                fileInfo.chnsParam[i].sensity = BitConverter.ToSingle(buf, offset); offset += bytesSgl;
                fileInfo.chnsParam[i].mainFreq = BitConverter.ToSingle(buf, offset); offset += bytesSgl;
                fileInfo.chnsParam[i].maxVelocity = BitConverter.ToSingle(buf, offset); offset += bytesSgl;
                fileInfo.chnsParam[i].vpp = BitConverter.ToSingle(buf, offset); offset += bytesSgl;
            }
            //读数据
            int chns = CVMIPointData.ChannelCount - 1;
            // The long cast keeps the size product from overflowing int. The check makes sure the
            // rest of the file holds chns·sampleLen two-byte samples before the buffer is
            // allocated: 1000 samples with chns = 3 need 6000 bytes.
            if (fileInfo.sampleLen < 0 || (long)chns * fileInfo.sampleLen * bytesShort > fs.Length - fs.Position)
            {
                fs.Close();
                return retVal;
            }
            CVMIPointData data = new CVMIPointData(fileInfo);
            buflen = chns * fileInfo.sampleLen * bytesShort;
            byte[] sampleSpace = new byte[buflen];
            fs.Read(sampleSpace, 0, buflen);

            short tmpInt16;
            float tmpFVal;
            float scal = 0;
            offset = 0;
            // Frames are interleaved, each j holding one int16 per measured channel in channel
            // order. Each value is converted, written by index to both tSrcData and tData, which
            // relies on the lists already holding sampleLen entries, and squared into scal. The
            // last channel gets the root of the sum, so readings 3 and 4 give 5.
            for (int j = 0; j < fileInfo.sampleLen; j++)
            {
                scal = 0;
                for (int i = 0; i < (CVMIPointData.ChannelCount - 1); i++)
                {
                    tmpInt16 = BitConverter.ToInt16(sampleSpace, offset); offset += bytesShort;
                    tmpFVal = voltage2Velocity(tmpInt16, fileInfo.chnsParam[i].sensity, fileInfo.chnsParam[i].ampUnit);
                    data.chns[i].tSrcData[j] = tmpFVal;
                    data.chns[i].tData[j] = tmpFVal;
                    scal += tmpFVal * tmpFVal;
                }
                scal = Convert.ToSingle(Math.Sqrt(scal));
                data.chns[CVMIPointData.ChannelCount - 1].tSrcData[j] = scal;
                data.chns[CVMIPointData.ChannelCount - 1].tData[j] = scal;
            }

            data.getSpectrumData();
            data.getYlimit();
            points.Add(data);
            fs.Close();
            retVal = true;
            return retVal;
        }
        /// <summary>
        /// Returns the largest absolute value among all source samples of channel index 3 of the
        /// current point, found with getMax. curPointIdx starts at 0 and is not bounds-checked
        /// here.
        /// </summary>
        public float getMaxVectorVelocity()
        {
            float max;
            alogrithm.getMax(points[curPointIdx].chns[3].tSrcData, points[curPointIdx].chns[3].tSrcData.Count, out max);
            return max;
        }
        /// <summary>
        /// Decodes a fixed-width field as ASCII up to the first zero byte, or all len bytes if
        /// there is none: a 16-byte field holding "ABC" then a zero gives "ABC".
        /// </summary>
        private string change2String(byte[] buf, int offset, int len)
        {
            int index = 0;
            for (; index < len; index++)
            {
                if (buf[index + offset] == 0) break;
            }
            return Encoding.ASCII.GetString(buf, offset, index);
        }
        /// <summary>
        /// Follows the same field rule as change2String but decodes UTF-8, so multi-byte characters
        /// are kept together.
        /// </summary>
        private string changeUTF2String(byte[] buf, int offset, int len)
        {
            int index = 0;
            for (; index < len; index++)
            {
                if (buf[index + offset] == 0) break;
            }
            return Encoding.UTF8.GetString(buf, offset, index);
        }

        /// <summary>
        /// Scales a raw sample in three steps: it divides by the amplifier factor chosen by
        /// ampUnit, maps the int16 full scale 32767 to 10000, then divides by ten times sensity.
        /// Example: 32767 with ampUnit 1 and sensity 1 gives 16383.5, then 5000, then 500. A zero
        /// sensity yields an infinite or NaN float rather than an exception.
        /// </summary>
        private float voltage2Velocity(short voltage, float sensity, int ampUnit)
        {
            float f = (voltage * 1f) / ((ampUnit == 1) ? AMPUnit1 : AMPUnit2);
            return ((f * 10000) / 32767) / (sensity * 10);
        }
    }
    /// <summary>
    /// Holds one channel's data and view state: the loader writes the same decoded values into
    /// tSrcData and tData. fData, fRealData and fImgData match the output lists of
    /// CVMIAlogrithm.getSpectrumData, and refineIndex matches its decimation step.
    /// </summary>
    class CVMIChannel
    {
        public List<float> tSrcData = new List<float>();
        public List<float> tData = new List<float>();
        public List<float> fData = new List<float>();
        public List<float> fRealData = new List<float>();
        public List<float> fImgData = new List<float>();
        public EDimension dimension = EDimension.Velocity;
        public int refineIndex = 1;
        private int freqRefine = 1;
        private float wavePartStartTm = -1.0f;
        private float wavePartEndTm = -1.0f;
        /// <summary>
        /// This and the following properties pass straight through to private fields declared
        /// below, with no validation.
        /// </summary>
        public int m_waveExpandMultiple
        {
            get
            {
                return waveExpandMultiple;
            }
            set
            {
                waveExpandMultiple = value;
            }
        }
        public int m_moveLRCounter
        {
            get
            {
                return moveLRCounter;
            }
            set
            {
                moveLRCounter = value;
            }
        }
        public int m_freqRefine
        {
            get
            {
                return freqRefine;
            }
            set
            {
                freqRefine = value;
            }
        }
        public int m_freqMoveCnt
        {
            get
            {
                return FmoveLRCounter;
            }
            set
            {
                FmoveLRCounter = value;
            }
        }
        public int m_MaxVelocitySeq
        {
            get
            {
                return MaxVelocitySeq;
            }
            set
            {
                MaxVelocitySeq = value;
            }
        }
        public float m_MaxVelocity
        {
            get
            {
                return MaxVelocity;
            }
            set
            {
                MaxVelocity = value;
            }
        }
        public int m_FMaxVelocitySeq
        {
            get
            {
                return FMaxVelocitySeq;
            }
            set
            {
                FMaxVelocitySeq = value;
            }
        }
        public float m_FMaxVelocity
        {
            get
            {
                return FMaxVelocity;
            }
            set
            {
                FMaxVelocity = value;
            }
        }
        public float m_wavePartStartTime
        {
            get
            {
                return wavePartStartTm;
            }
            set
            {
                wavePartStartTm = value;
            }
        }
        public float m_wavePartEndTime
        {
            get
            {
                return wavePartEndTm;
            }
            set
            {
                wavePartEndTm = value;
            }
        }
        /// <summary>
        /// The end of the shown window: each expand step halves the cut span from its start, so
        /// 0 to 1000 ms at expand 2 gives 0 to 250 ms.
        /// </summary>
        public float m_expandedEndTime
        {
            get
            {
                // C# masks the shift count to five bits, so an expand value of 32 divides by 1,
                // the same as 0.
                return wavePartStartTm + (wavePartEndTm - wavePartStartTm) / (1 << waveExpandMultiple);
            }
        }
        public int chnId;//传感器通道号 1,2
        public string startTime;//传感器通道的启动时间
        public string endTime;//传感器通道的结束时间
        private int waveExpandMultiple;//波形扩展倍数
        private int moveLRCounter = 0;//左右移动次数
        private int FmoveLRCounter = 0;//频谱左右移动次数
        private int MaxVelocitySeq = 0;
        private float MaxVelocity = 0f;
        private int FMaxVelocitySeq = 0;
        private float FMaxVelocity = 0f;
        /// <summary>
        /// Fills tSrcData and tData with dataLen zeros so the loader can assign samples by index;
        /// the frequency lists start empty.
        /// </summary>
        public CVMIChannel(int id, int dataLen)
        {
            chnId = id;
            for (int i = 0; i < dataLen; i++)
            {
                tSrcData.Add(0f); tData.Add(0f);
            }
        }
    }
}
