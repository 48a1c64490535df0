/*
 * Plots one channel of a sampled time series held by a CVMIController, as velocity (cm/s),
 * displacement (cm) or acceleration (cm/s²). Four picture boxes share one time window: the left
 * box draws the value axis, the bottom box the millisecond axis, the centre box the trace, and the
 * right box a readout at the mouse. startTime, endTime and msPerPixel map milliseconds to graph
 * pixels. The per-channel shift, expansion and cut range live on the controller's channel objects,
 * so state survives switching channels. reset must supply the controller before any menu or public
 * command runs. After that, each command edits the channel and calls rePaint, which reloads the
 * window and repaints all four boxes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using System.Linq;
using System.Windows.Forms;
#endregion

namespace ZalvoBex
{
	#region VMITimeWave

	public partial class VMITimeWave : UserControl
    {
        #region private property
        /// <summary>
        /// When true, the vertical scale comes from this channel's own m_MaxVelocity instead of the
        /// point-wide maxYval. Channel 3 uses its own maximum either way; the left axis and the
        /// graph apply the same rule.
        /// </summary>
        bool fillwave = false;
        #endregion

        #region public property
        /// <summary>
        /// WaveIntergrade and WaveDifferentiate step this by one and stop at 1 or -1. The left axis
        /// and the right readout choose the unit and the number of decimals from its sign.
        /// </summary>
        public int curCalculusStatus = 0;  //波形状态：0：速度；>0：位移；<0：加速度；
        private int titleSize = 11;
        private Color titleColor = Color.FromArgb(22, 65, 139);
        private Color backColorL = Color.FromArgb(219, 234, 255);
        private Color backColorH = Color.FromArgb(179, 213, 255);
        private Color backColorHSel = Color.FromArgb(251, 150, 65);

        private Color graphBackColor = Color.FromArgb(255, 255, 255);
        private Color coordinateLineColor = Color.FromArgb(0, 0, 0);
        private int coordinateStringSize = 10;
        private Color coordinateStringColor = Color.FromArgb(0, 0, 0);
        private Color coordinateStringTitleColor = Color.FromArgb(0,0,0);
        private int gridLineColorAlpha = 200;
        private Color gridLineColor = Color.FromArgb(192, 192, 192);
        private Color waveColor = Color.Blue;
        private Color mousePosColor = Color.Chocolate;
        private Color wavePartPosColor = Color.Red;

        /// <summary>
        /// Scale shown on the left axis. Each left-axis paint overwrites it from the controller
        /// when there is a current point, so a value set through m_twMaxVelocity lasts only while
        /// there is none. The graph computes its own local maximum and does not read this field.
        /// </summary>
        private float MaxVelocity = 100;
        /// <summary>
        /// Set by reset from whether the controller has data. It gates graph drawing, enables the
        /// context menu, and lets the bottom axis show the selected-channel highlight.
        /// </summary>
        private bool canShow = false;//控制控件显示
        private CVMIController controller;//控制器
        private int channelId = 0;
        /// <summary>
        /// Visible window in ms, reloaded from the channel by rePaint. Every place that changes the
        /// window or the graph width recomputes msPerPixel from these two values.
        /// </summary>
        private float startTime = 0;
        private float endTime = 100;
        /// <summary>
        /// The one-level undo range for a cut. Both values start at 0, and undo does nothing
        /// until a cut has set them.
        /// </summary>
        private float HisTorystartTime = 0;
        private float HisToryendTime = 0;
        /// <summary>
        /// Milliseconds per graph pixel. For example, a 0..100 window over the 280-pixel designer
        /// width gives about 0.357 ms per pixel.
        /// </summary>
        private float msPerPixel;
        /// <summary>
        /// Last X position, in graph pixels, recorded by MouseMove. It drives the vertical cursor
        /// line, the right-hand readout, and the cut markers set from the menu.
        /// </summary>
        private float mousePos = 0;
        private string mousePosInfo = "";
        private int mousePosSeq = -1;
        /// <summary>
        /// Cut markers in ms, on the same scale as startTime. The graph draws a marker only when it
        /// lies strictly inside the window, which the defaults 0 and 10000 do not for a window from
        /// 0 up to 10000. Undo and recovery restore these defaults.
        /// </summary>
        private float wavePartStartTm = 0;
        private float wavePartEndTm = 10000;
        public int m_titleSize { get { return titleSize; } set { titleSize = value; } }
        public bool m_FillWave
        {
            get { return fillwave; }
            set { fillwave = value; }
        }
        public Color m_titleColor { get { return titleColor; } set { titleColor = value; } }
        public Color m_backColorL { get { return backColorL; } set { backColorL = value; } }
        public Color m_backColorH { get { return backColorH; } set { backColorH = value; } }
        public Color m_backColorHSel { get { return backColorHSel; } set { backColorHSel = value; } }
        /// <summary>
        /// This is the only colour setter that also updates a control at once. The others take
        /// effect at the next paint, because no setter triggers a refresh.
        /// </summary>
        public Color m_graphBackColor 
        { 
            get { return graphBackColor; } 
            set 
            { 
                graphBackColor = value;
                pictureBoxGraph.BackColor = graphBackColor;
            } 
        }
        public Color m_coordinateLineColor { get { return coordinateLineColor; } set { coordinateLineColor = value; } }

        public int m_coordinateStringSize { get { return coordinateStringSize; } set { coordinateStringSize = value; } }
        public float m_twMaxVelocity { get { return MaxVelocity; } set { MaxVelocity = value; } }
        public Color m_coordinateStringColor { get { return coordinateStringColor; } set { coordinateStringColor = value; } }
        public Color m_coordinateStringTitleColor { get { return coordinateStringTitleColor; } set { coordinateStringTitleColor = value; } }
        public int m_gridLineColorAlpha { get { return gridLineColorAlpha; } set { gridLineColorAlpha = value; } }
        public Color m_gridLineColor { get { return gridLineColor; } set { gridLineColor = value; } }
        public Color m_waveColor { get { return waveColor; } set { waveColor = value; } }
        public Color m_mousePosColor { get { return mousePosColor; } set { mousePosColor = value; } }
        public Color m_wavePartPosColor { get { return wavePartPosColor; } set { wavePartPosColor = value; } }
        public int m_channelId { get { return channelId; } set { channelId = value; } }
        public int m_mousePosSeq { get { return mousePosSeq; } }
        public float m_wavePartStartTime { get { return wavePartStartTm; } set { wavePartStartTm = value; } }
        public float m_wavePartEndTime { get { return wavePartEndTm; } set { wavePartEndTm = value; } }

        public event WaveClickEventHandler WaveClickEvent;
        /// <summary>
        /// Stamps the event with this control's channel before raising it, so a handler shared by
        /// several of these controls can tell which one was clicked. The double-click path below
        /// does not set a channel.
        /// </summary>
        protected virtual void OnWaveClickEvent(WaveClickEventArgs e)
        {
            e.Channel = this.m_channelId;
            if (WaveClickEvent != null) WaveClickEvent(this, e);
        }

        public event WaveDbClickEventHandler WaveDbClickEvent;
        protected virtual void OnWaveDbClickEvent(WaveDbClickEventArgs e)
        {
            if (WaveDbClickEvent != null) WaveDbClickEvent(this, e);
        }
        #endregion

        #region constructor and desstructor
        public VMITimeWave()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the graph box's width.
            this.msPerPixel = (endTime - startTime) / pictureBoxGraph.Width;
        }
        #endregion

        /// <summary>
        /// 重置用户图形控件
        /// </summary>
        /// <param name="ctrl">传入控制器，使用时按照实际需求转换</param>
        public void reset(ref object ctrl)
        {
            // ctrl must hold a CVMIController, since it is cast and its vmiData is read at once.
            // The ref parameter only matches the object-typed signature; the caller's reference is
            // never replaced.
            controller = (CVMIController)ctrl;
            if (controller.vmiData == null)
            {
                canShow = false;
            }
            else
            {
                canShow = true;
                rePaint();
            }
            // Menu handlers dereference controller.vmiData directly, so the menu is disabled
            // whenever there is no data.
            contextMenu.Enabled = canShow;
        }

        public void doCalculus(ref object ctrl)
        {
            // Re-applies the current transform to the channel's tData. For status 1: it is set to
            // 0, then WaveIntergrade moves it back to 1 and integrates once. For status -1 the
            // same happens with differentiation. Status 0 does nothing. The net status is
            // unchanged, and nothing is repainted here.
            controller = (CVMIController)ctrl;
            if (controller.vmiData != null)
            {//变换处理
                if (this.curCalculusStatus > 0)//正向积分
                {
                    this.curCalculusStatus = 0;
                    WaveIntergrade();//先积分
                }
                else if (this.curCalculusStatus < 0)//继续微分
                {
                    this.curCalculusStatus = 0;
                    WaveDifferentiate();
                }
            }
        }

        private void VMITimeWave_Resize(object sender, EventArgs e)
        {
            // The window does not change on resize, only its scale. All four boxes are repainted
            // because each one derives its layout from the current sizes.
            this.msPerPixel = (endTime - startTime) / pictureBoxGraph.Width;
            pictureBoxLeft.Refresh();
            pictureBoxRight.Refresh();
            pictureBoxBottom.Refresh();
            pictureBoxGraph.Refresh();
        }

        private void pictureBoxLeft_Paint(object sender, PaintEventArgs e)
        {
            int width = pictureBoxLeft.Width;
            int height = pictureBoxLeft.Height;
            Graphics g = e.Graphics;
            // Four ticks on each side of the centre, spaced height/8 apart, so the outermost tick
            // (idx 3) is at 3/8 of the height. Four spacings make half the height, which matches
            // the graph's scale where half the height equals the maximum. For example, with a
            // maximum of 2, labels read 0, 0.5, 1 and 1.5.
            int param = 4;
            int paramh = height/8;
            using (SolidBrush bkBr = new SolidBrush(backColorL))
            {
                using (Pen pSiderLine = new Pen(coordinateLineColor, 2))
                {
                    using (SolidBrush strBr = new SolidBrush(coordinateStringColor))
                    {
                        using (StringFormat sfe = new StringFormat())
                        {
                            using (Font font = new Font("宋体", 9))
                            {
                                using (Font fonts = new Font("宋体", 7))
                                {
                                    //画报告背景框
                                    g.FillRectangle(bkBr, e.ClipRectangle);
                                    RectangleF strRect = new RectangleF(0, 0, width - 10, paramh);
                                    RectangleF strRectHigh = new RectangleF(0, 0, width - 10, paramh);
                                    RectangleF rectTitle = new RectangleF(0, 0, width - 10, titleSize);
                                    sfe.LineAlignment = StringAlignment.Center;
                                    sfe.Alignment = StringAlignment.Far;
                                    String strCoordinate = "";
                                    String strCoordinateHigh = "0";
                                    // Moves the origin to the vertical middle. GDI Y grows
                                    // downward, so rows at positive offsets lie below the centre
                                    // and get the minus-signed labels.
                                    g.TranslateTransform(0, height / 2);
                                    Pen pLine = new Pen(coordinateLineColor, 1);
                                    g.DrawLine(pLine, width, 0, width - 10, 0);
                                    //根据通道不同获取对应的最大值
                                    if ((controller != null) && (controller.m_curPoint != null))
                                    {
                                        // Same scale selection as pictureBoxGraph_Paint, so the
                                        // axis numbers line up with the drawn trace.
                                        MaxVelocity = controller.m_curPoint.maxYval;
                                        if (this.fillwave)
                                        {
                                            MaxVelocity = controller.m_curPoint.chns[this.channelId].m_MaxVelocity;
                                        }
                                        if (3 == channelId)
                                        {
                                            MaxVelocity = controller.m_curPoint.chns[3].m_MaxVelocity;
                                        }
                                    }
                                    // Each step draws the tick pair at ±paramh*idx and centres a
                                    // label vertically on each tick. strCoordinateHigh, despite
                                    // its name, carries the negative value and goes in the lower
                                    // rectangle.
                                    for (int idx = 0; idx < param; idx++)
                                    {
	                                    if (curCalculusStatus == 0)
	                                    {
		                                    strCoordinateHigh = string.Format("-{0:N2}", MaxVelocity * idx / param);
		                                    strCoordinate = string.Format("{0:N2}", MaxVelocity * idx / param);
	                                    }
	                                    else if (curCalculusStatus > 0)
	                                    {
		                                    strCoordinateHigh = string.Format("-{0:N4}", MaxVelocity * idx / param);
		                                    strCoordinate = string.Format("{0:N4}", MaxVelocity * idx / param);
	                                    }
	                                    else if (curCalculusStatus < 0)
	                                    {
		                                    strCoordinateHigh = string.Format("-{0:N2}", MaxVelocity * idx / param);
		                                    strCoordinate = string.Format("{0:N2}", MaxVelocity * idx / param);
	                                    }
	                                    g.DrawLine(pLine, width, paramh * idx, width - 5, paramh * idx);
	                                    g.DrawLine(pLine, width, -(paramh * idx), width - 5, -(paramh * idx));
	                                    strRect.X = 0;
	                                    strRect.Y = paramh * idx - paramh / 2;
	                                    strRectHigh.X = 0;
	                                    strRectHigh.Y = -(paramh * idx) - paramh / 2;
	                                    // Both sides of the centre tick would read zero, so only
	                                    // one label is drawn there.
	                                    if (idx == 0)
	                                    {
		                                    g.DrawString(strCoordinate, font, strBr, strRect, sfe);
	                                    }
	                                    else
	                                    {
		                                    g.DrawString(strCoordinateHigh, font, strBr, strRect, sfe);
		                                    g.DrawString(strCoordinate, font, strBr, strRectHigh, sfe);
	                                    }
                                    }
                                    strRect.X = 0;
                                    // -paramh*4 is the top edge of the box. The unit text is drawn
                                    // there left-aligned, which is why the alignment switches to
                                    // Near just before.
                                    strRect.Y = -paramh * 4;
                                    if (curCalculusStatus == 0)
                                    {
	                                    strCoordinate = "cm/s";
                                    }
                                    else if (curCalculusStatus > 0)
                                    {
	                                    strCoordinate = "cm";
                                    }
                                    else if (curCalculusStatus < 0)
                                    {
	                                    strCoordinate = "cm/s²";
                                    }
                                    sfe.LineAlignment = StringAlignment.Near;
                                    sfe.Alignment = StringAlignment.Near;
                                    g.DrawString(strCoordinate, font, strBr, strRect, sfe);
                                    pLine.Dispose();
                                }
                            }
                        }
                    }
                }
            }
        }

        private void pictureBoxBottom_Paint(object sender, PaintEventArgs e)
        {
	        // The bottom box spans the whole control, so subtracting the right panel's width gives
	        // the graph's right edge. With designer sizes, 450 - 100 = 350, which equals 70 + 280.
	        int width = pictureBoxBottom.Width - pictureBoxRight.Width;
            int height = pictureBoxBottom.Height;
            Graphics g = e.Graphics;
            Color frontCol = backColorH;
            if (canShow)
            {
                // Highlights the axis band when this control shows the controller's selected
                // channel.
                if (channelId == controller.m_curChnIdx)
                {
                    frontCol = backColorHSel;
                }
            }
            using (LinearGradientBrush bkBr = new LinearGradientBrush(new Rectangle(0, 0, width, height), backColorL, frontCol, 90, false))
            {
                using (Pen pSiderLine = new Pen(coordinateLineColor, 1))
                {
                    using (SolidBrush strBr = new SolidBrush(coordinateStringColor))
                    {
                        using (StringFormat sfe = new StringFormat())
                        {
                            using (Font font = new Font("宋体", coordinateStringSize))
                            {
                                //画报告背景框
                                g.FillRectangle(bkBr, e.ClipRectangle);
                                int x0 = pictureBoxLeft.Width;
                                float xNow = x0;
                                //用于向左微调
                                if ((controller != null) && (controller.vmiData != null))
                                {
                                    // The axis shifts with the trace, so the first millisecond
                                    // sits where the graph starts its first sample.
                                    xNow += controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_moveLRCounter;
                                }
                                // Pixels per millisecond. The loop below advances one millisecond
                                // per step.
                                float delta = 1 / this.msPerPixel;
                                float lenLong = 8;
                                float lenShort = 5;
	                            int DivideCell = 5;
                                int msTmps = (int)startTime;
                                int divide = 10;
                                // The label spacing in ms is chosen from endTime alone. For
                                // example: endTime 2500 gives (int)2.5 * 100 = 200; 800 gives 200;
                                // 300 gives 50; 8 gives 5; and 50 keeps the default 10.
                                if (endTime >= 1000)
                                {
	                                int tmp = (int)(endTime / 1000);
	                                divide = tmp * 100;
                                }
                                else if (endTime >= 700)
                                {
	                                divide = 200;
                                }
                                else if (endTime >= 200)
                                {
	                                divide = 50;
                                }
                                else if (endTime <= 10)
                                {
	                                divide = 5;
                                }
                                // The rectangle is 4×font size wide and set at xNow - 2×font size,
                                // so each label is centred on its tick.
                                RectangleF rectString = new RectangleF(x0 - coordinateStringSize * 2, lenLong, coordinateStringSize * 4, (float)(coordinateStringSize * 1.5));
                                sfe.LineAlignment = StringAlignment.Center;
                                sfe.Alignment = StringAlignment.Center;
                                g.DrawLine(pSiderLine, x0, 0, width, 0);
                                if (xNow >= x0)
                                {
                                    g.DrawLine(pSiderLine, xNow, 0, xNow, lenLong);
                                }
                                // divide/DivideCell is integer division, giving five minor steps
                                // per label. For example, divide 50 gives 10 ms, times delta
                                // pixels.
                                float xSmall = divide / DivideCell * delta;
                                int SmallCount = 0;
                                int SmallFlag = 0;
                                float firstPosLen = 0;
                                // Walks millisecond by millisecond from the shifted start to the
                                // right edge. Ticks left of x0 are computed but not drawn, so a
                                // left shift still keeps the numbering correct.
                                while (xNow <= width)
                                {
	                                if (msTmps % divide == 0 || msTmps == 0)
	                                {
		                                if (xNow > x0)
		                                {
		                                    g.DrawLine(pSiderLine, xNow, 0, xNow, lenLong);
		                                }
		                                firstPosLen = xNow;
		                                rectString.X = xNow - coordinateStringSize*2;
		                                // With the label centred, this reduces to xNow >= x0:
		                                // labels for ticks left of the graph's start are skipped.
		                                if (rectString.X >= x0 - rectString.Width / 2)
		                                {
			                                g.DrawString(msTmps.ToString("F0"), font, strBr, rectString, sfe);
		                                }
		                                // Minor ticks are drawn backwards from the new label, once
		                                // a full interval has been counted. For example, divide 50
		                                // counts SmallCount 50, and 50/10 = 5 gives four minor
		                                // ticks between the two labels.
		                                for (SmallFlag = 1; SmallFlag < (SmallCount / (divide / DivideCell)); SmallFlag++)
		                                {
		                                    if (xNow - SmallFlag * xSmall > x0)
		                                    {
		                                        g.DrawLine(pSiderLine, xNow - SmallFlag * xSmall, 0, xNow - SmallFlag * xSmall, lenShort);
		                                    }
		                                }
		                                SmallCount = 0;
	                                }
	                                msTmps++;
	                                xNow = xNow + delta;
	                                SmallCount++;
                                }
                                // firstPosLen ends as the last labelled tick. This loop fills
                                // minor ticks from there to the right edge, where no further label
                                // follows.
                                xNow = firstPosLen;
                                while (xNow <= width)
                                {
	                                g.DrawLine(pSiderLine, xNow, 0, xNow, lenShort);
	                                xNow = xNow + xSmall;
                                }
                                rectString.X = width;
                                rectString.Y = height - (float)(coordinateStringSize * 1.5);
                                sfe.LineAlignment = StringAlignment.Far;
                                g.DrawString("ms", font, strBr, rectString, sfe);
                            }
                        }
                    }
                }
            }
        }

        private void pictureBoxRight_Paint(object sender, PaintEventArgs e)
        {
	        int width = pictureBoxRight.Width;
	        int height = pictureBoxRight.Height;
	        Graphics g = e.Graphics;
            float wavePoint = 0;
	        if ((controller != null) && (controller.m_curPoint != null))
	        {
		        CVMIChannel chn = controller.m_curPoint.chns[this.channelId];
		        float sampleInterval = controller.vmiData.fileInfo.m_sampleInterval;
		        // Maps the mouse to a sample index: the start sample plus the pixel offset
		        // converted to ms and then to samples. For example, startTime 0, interval 0.5,
		        // msPerPixel 1, mousePos 120 and shift 20 gives 100 ms, which is sample 200.
		        // Convert.ToInt32 rounds to the nearest value, with ties to even.
		        int posStart = Convert.ToInt32(startTime / sampleInterval);
		        int posOff = Convert.ToInt32((mousePos - controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_moveLRCounter) * msPerPixel / sampleInterval);
		        int curPos = posStart + posOff;
		        // A cursor before the first sample or past the last one reads the first or last
		        // value instead of indexing outside the list.
		        if (curPos >= 0 && curPos < chn.tData.Count)
		        {
			        wavePoint = controller.vmiData.points[controller.m_curPointIdx].chns[channelId].tData[curPos];
		        }
		        else if (curPos < 0)
		        {
			        wavePoint = controller.vmiData.points[controller.m_curPointIdx].chns[channelId].tData[0];
		        }
		        else if (curPos >= chn.tData.Count)
		        {
			        wavePoint = controller.vmiData.points[controller.m_curPointIdx].chns[channelId].tData[chn.tData.Count - 1];
		        }
	        }
            using (SolidBrush bkBr = new SolidBrush(backColorL))
            {
                using (StringFormat sfo = new StringFormat())
                {
                    using (StringFormat sfe = new StringFormat())
                    {
                        using (Font user_font_title = new Font("宋体", 9))
                        {
                            using (Font user_font = new Font("宋体", titleSize, FontStyle.Bold))
                            {
                                //画报告背景框
                                g.FillRectangle(bkBr, e.ClipRectangle);
                                RectangleF strRect = new RectangleF(2, 0, width - 2, 20);
                                sfo.LineAlignment = StringAlignment.Center;
                                sfo.Alignment = StringAlignment.Center;
                                sfe.LineAlignment = StringAlignment.Near;
                                sfe.Alignment = StringAlignment.Near;
                                String strCharlNm = "";
                                // Channels 0 to 3 are labelled radial, tangential, vertical and
                                // resultant. Any other id leaves the title empty.
                                switch (channelId)
                                {
                                    case 0:
                                        strCharlNm = "径向 :";
                                        break;
                                    case 1:
                                        strCharlNm = "切向 :";
                                        break;
                                    case 2:
                                        strCharlNm = "竖向 :";
                                        break;
                                    case 3:
                                        strCharlNm = "合成 :";
                                        break;
                                    default:
                                        break;
                                }
                                // The background brush is reused for the text, so this colour
                                // change must come after the background fill above.
                                bkBr.Color = titleColor;
                                strRect.Y = 5;
                                g.DrawString(strCharlNm, user_font, bkBr, strRect, sfe);
                                if ((controller != null) && (controller.vmiData != null))
                                {
                                    strRect.Y += 25;
                                    strCharlNm = String.Format("波形扩展：x{0}", controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple);
                                    g.DrawString(strCharlNm, user_font_title, bkBr, strRect, sfe);
                                    strRect.Y += 15;
                                    strCharlNm = String.Format("幅值放大：x{0}", 1);
                                    g.DrawString(strCharlNm, user_font_title, bkBr, strRect, sfe);
                                    strRect.Y += 30;
                                    // The time shown is relative to the window's start: unlike the
                                    // cut markers, startTime is not added.
                                    strCharlNm = string.Format("T:{0:N2}ms", (mousePos - controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_moveLRCounter) * msPerPixel);
                                    g.DrawString(strCharlNm, user_font_title, bkBr, strRect, sfe);
                                    strRect.Y += 15;
                                    // The unit and precision follow the same sign rule as the left
                                    // axis.
                                    if (curCalculusStatus == 0)
	                                {
		                                strCharlNm = string.Format("V:{0:N2}cm/s", wavePoint);
	                                }
	                                else if (curCalculusStatus > 0)
	                                {
		                                strCharlNm = string.Format("S:{0:N4}cm", wavePoint);
	                                }
	                                else if (curCalculusStatus < 0)
	                                {
		                                strCharlNm = string.Format("A:{0:N2}cm/s²", wavePoint);
	                                }
                                    g.DrawString(strCharlNm, user_font_title, bkBr, strRect, sfe);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void pictureBoxGraph_Paint(object sender, PaintEventArgs e)
        {
            // reset must have found data before anything is drawn. Every later step dereferences
            // the controller.
            if (canShow==false)
            {
                return;
            }
            int width = pictureBoxGraph.Width;
            int height = pictureBoxGraph.Height;
            Graphics g = e.Graphics;
            Pen pWave = new Pen(waveColor, 1);
            Pen pGrid = new Pen(Color.Black, 1);
            // The origin moves to the vertical middle and Y is flipped, so positive samples are
            // drawn upward. The grid colour is applied to the pen first, so the zero line uses the
            // grid colour and alpha.
            g.TranslateTransform(0, pictureBoxGraph.Height / 2);
            g.ScaleTransform(1, -1);
	        pWave.Color = Color.FromArgb(gridLineColorAlpha, gridLineColor);
            g.DrawLine(pWave, 0, 0, width, 0);
            g.DrawLine(pGrid, 0, -pictureBoxGraph.Height / 2, 0, pictureBoxGraph.Height / 2);
            //波形绘制
            CVMIChannel chn = controller.m_curPoint.chns[channelId];
            //参考值转换比例绘制波形
            float maxVelocity = controller.m_curPoint.maxYval;
            // Selects the scale by the same rule as the left axis.
            if (this.fillwave)
            {
                maxVelocity = controller.m_curPoint.chns[this.channelId].m_MaxVelocity;
            }
            if (3 == channelId)
            {
                //强制为合成通道
                maxVelocity = controller.m_curPoint.chns[3].m_MaxVelocity;
            }
            // Half the height in pixels per unit of the maximum. For example, height 120 and
            // maximum 2 give 60/2 = 30 pixels per unit. A zero or negative maximum gives 0, which
            // draws the trace flat on the zero line.
            float vProp = maxVelocity > 0 ? (height / 2 / maxVelocity) : 0;
            float sampleInterval = controller.vmiData.fileInfo.m_sampleInterval;
            int sampleStart = Convert.ToInt32(startTime / sampleInterval);
            pWave.Color = waveColor;
            float xpos, ypos, xtpos, ytpos;
            //填充对齐
            xpos = xtpos = chn.m_moveLRCounter;
            // The first sample in the window is placed at the channel's shift. sampleStart must
            // index a sample that exists.
            ypos = ytpos = (float)(chn.tData[sampleStart] * controller.m_sysConfig.waveMultipleUnit * vProp);
            int scount = chn.tData.Count;//总数
            int divn = controller.m_curPoint.chns[channelId].m_waveExpandMultiple;
            int divStep = 1;//跳转
            // A right-shifted trace is preceded by a zero baseline and a vertical step up to the
            // first sample.
            if (xpos > 0)
            {
                g.DrawLine(pWave, 0, 0, xpos, 0);
                g.DrawLine(pWave, xpos, 0, xpos, ypos);
            }
            List<PointF> pwList = new List<PointF>();
            pwList.Add(new PointF(xpos, ypos));
            // Each sample advances x by its interval in pixels. For example, a 0.5 ms interval at
            // 0.25 ms per pixel gives 2 pixels.
            float msStep = sampleInterval / msPerPixel;
            int idx = sampleStart + 1;//从1开始算，0位置画了xpos,ypos
            // Stops at the first sample past the right edge, so only visible points are collected.
            while (idx < chn.tData.Count)
            {
	            xtpos = xtpos + msStep;
	            ytpos = (float)(chn.tData[idx] * vProp * controller.m_sysConfig.waveMultipleUnit);
	            xpos = xtpos;
	            ypos = ytpos;
                if (xpos > width)
                    break;
                pwList.Add(new PointF(xpos, ypos));
	            idx += divStep;
            }
            // Tension 0 makes DrawCurve join the points with straight segments. It needs at least
            // two points.
            if (pwList.Count >= 2)
            {
                g.DrawCurve(pWave, pwList.ToArray(), 0);
            }
            // When the data ends before the right edge, the trace drops back to zero and the
            // baseline continues. A loop that broke past the edge leaves xtpos beyond width, so
            // this is skipped.
            if (xtpos < width)//补全尾部
            {
                g.DrawLine(pWave, xtpos, ytpos, xtpos, 0);
                g.DrawLine(pWave, xtpos, 0, width, 0);
            }
	        //绘制鼠标当前位置与波形截取位置示意
	        pWave.Color = mousePosColor;
            // The Y flip does not change X, so mousePos, taken from mouse coordinates, is drawn as
            // it is.
            g.DrawLine(pWave, mousePos, -height / 2, mousePos, height / 2);
	        if (this.wavePartStartTm > startTime)
	        {
		        // This is the inverse of the formula in menuRIWavePartSetStart_Click, so a marker
		        // reappears exactly where it was set. The dash style tells the start marker from
		        // the end marker.
		        xpos = (wavePartStartTm - startTime) / msPerPixel + chn.m_moveLRCounter;
		        pWave.Color = wavePartPosColor;
		        pWave.DashStyle = DashStyle.DashDot;
		        g.DrawLine(pWave, xpos, -height / 2, xpos, height / 2);
	        }
	        if (this.wavePartEndTm < endTime)
	        {
		        xpos = (wavePartEndTm - startTime) / msPerPixel + chn.m_moveLRCounter;
		        pWave.Color = wavePartPosColor;
		        pWave.DashStyle = DashStyle.Dash;
		        g.DrawLine(pWave, xpos, -height / 2, xpos, height / 2);
	        }
	        pWave.Dispose();
	        pGrid.Dispose();
        }

        private void pictureBoxGraph_Click(object sender, EventArgs e)
        {
            if (controller == null)
            {
                return;
            }
            // Makes this control's channel the controller's selected channel before listeners run.
            controller.m_curChnIdx = channelId;
            OnWaveClickEvent(new WaveClickEventArgs());
        }

        /// <summary>
        /// Wired to both the graph and the right panel, so a double-click on either selects the
        /// channel and raises WaveDbClickEvent.
        /// </summary>
        private void pictureBoxRight_DoubleClick(object sender, EventArgs e)
        {
            if (controller == null)
            {
                return;
            }
            controller.m_curChnIdx = channelId;
            OnWaveDbClickEvent(new WaveDbClickEventArgs());
        }

        private void pictureBoxGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Refresh repaints both boxes immediately, so the cursor line and readout follow the
            // mouse.
            mousePos = e.X;
            pictureBoxRight.Refresh();
            pictureBoxGraph.Refresh();
        }

        private void WaveRecory(int channelID)
        {
	        switch (channelID)
	        {
	        case 0:
		        // 没有滤波处理
		
		        break;
	        case 1:
		        // 没有滤波处理
		
		        break;
	        case 2:
		        // 没有滤波处理
		
		        break;
	        }
	        // The only effect is to return the state to velocity, so the axes show cm/s again
	        // after the caller restores the source data.
	        curCalculusStatus = 0;
        }

        private void rePaint()
        {
            // The cut range stored on the channel becomes the window. This reads m_curPoint, while
            // the menu handlers edit vmiData.points[m_curPointIdx].
            startTime = controller.m_curPoint.chns[channelId].m_wavePartStartTime;//初始化坐标起始位置
	        // If the expanded end would not lie after startTime, endTime keeps its previous value.
	        if (controller.m_curPoint.chns[channelId].m_expandedEndTime > startTime)
	        {
		        endTime = controller.m_curPoint.chns[channelId].m_expandedEndTime;
	        }
            // Scale example: a 100..500 window over 280 pixels gives about 1.43 ms per pixel.
            msPerPixel = (endTime - startTime) / pictureBoxGraph.Width;
            pictureBoxLeft.Refresh();
            pictureBoxRight.Refresh();
            pictureBoxBottom.Refresh();
            pictureBoxGraph.Refresh();
        }

        private void menuRIExpand_Click(object sender, EventArgs e)
        {
            // This menu path has no upper limit, unlike WaveExpand, which stops at 8.
            controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple+=1;
            rePaint();
        }

        private void menuRICompress_Click(object sender, EventArgs e)
        {
            // Never lowers the expansion below 0.
            if (controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple > 0)
            { 
                controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple-=1;
                rePaint();
            }
        }

        private void menuRIMoveLeft_Click(object sender, EventArgs e)
        {
            // The shift is in graph pixels. Subtracting moves the trace and the time axis left by
            // the configured step.
            controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_moveLRCounter-=controller.m_sysConfig.waveMoveLRStep;
            rePaint();
        }

        private void menuRIMoveRight_Click(object sender, EventArgs e)
        {
            controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_moveLRCounter+= controller.m_sysConfig.waveMoveLRStep;
            rePaint();
        }

        private void menuRIWavePartSetStart_Click(object sender, EventArgs e)
        {
            CVMIChannel chn = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
            // Converts the cursor to ms in the window. For example, startTime 100, mousePos 150,
            // shift 10 and 2 ms per pixel give 100 + 140*2 = 380.
            wavePartStartTm =startTime + (mousePos - chn.m_moveLRCounter)*msPerPixel;
        }

        private void menuRIWavePartSetEnd_Click(object sender, EventArgs e)
        {
            CVMIChannel chn = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
            wavePartEndTm = startTime + (mousePos - chn.m_moveLRCounter)*msPerPixel;
        }

        /// <summary>
        /// Both wrappers pass null sender and arguments; the handlers they call use neither.
        /// </summary>
        public void WaveCutAskedByMain()
        {
            this.menuRIWavePartCut_Click(null, null);
        }
        public void WaveRedoAskedByMain()
        {
            this.menuRICancelWavePartCut_Click(null, null);
        }

        private void menuRIWavePartCut_Click(object sender, EventArgs e)
        {
            CVMIChannel chn = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
            // Cuts only when both markers lie strictly inside the visible range, the start before
            // the end; otherwise nothing happens. The range saved for undo is one level deep, so a
            // second cut overwrites it.
            if ((wavePartStartTm > startTime) && (wavePartEndTm < endTime) && (wavePartStartTm < wavePartEndTm))
            {
                // Saves the window shown before the cut, which is what undo restores.
                this.HisTorystartTime = startTime;
                this.HisToryendTime = endTime;
                // Shift and expansion are cleared so the cut range starts at the graph's left
                // edge. rePaint then makes the new start the window start.
                chn.m_moveLRCounter = 0;
                chn.m_waveExpandMultiple = 0;
                chn.m_wavePartStartTime = wavePartStartTm;
                chn.m_wavePartEndTime = wavePartEndTm;
                rePaint();
            }
        }

        private void menuRICancelWavePartCut_Click(object sender, EventArgs e)
        {
            CVMIChannel chn = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
            // Returns when no cut has been saved, for example while both values are still 0. The
            // saved range is not cleared afterwards, so undo can be repeated with the same result.
            // It does not restore the shift or the expansion.
            if (this.HisToryendTime <= this.HisTorystartTime) return;
            chn.m_wavePartStartTime = this.HisTorystartTime;
            chn.m_wavePartEndTime = this.HisToryendTime;
            this.wavePartStartTm = 0;
            this.wavePartEndTm = 10000;
            rePaint();
        }

        private void menuRIRecoveryPoint_Click(object sender, EventArgs e)
        {
            // reset takes ref object, and a typed field cannot be passed that way, so the
            // reference is copied into an object local first.
            object ctrl = controller;
            CVMIChannel chn = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
            chn.m_wavePartStartTime = 0;
            chn.m_wavePartEndTime = controller.vmiData.fileInfo.m_recordTLen;
            this.wavePartStartTm = 0;
            this.wavePartEndTm = 10000;
            chn.m_moveLRCounter = 0;
            chn.m_waveExpandMultiple = 0;
            // Overwrites the transformed data with the source samples. Both lists must hold at
            // least sampleLen entries.
            for (int Idx = 0; Idx < controller.vmiData.fileInfo.sampleLen; Idx++)
            {
                chn.tData[Idx] = chn.tSrcData[Idx];
            }
            // Runs after the copy so the status matches the restored velocity data.
            WaveRecory(channelId);
            controller.m_curPoint.getYlimit();
            // reset repaints when data exists, so the rePaint after it draws a second time.
            reset(ref ctrl);
            rePaint();
        }

        //图形辅助按钮处理
        public void WaveExpand()
        {
	        // Expansion is kept within 0..8 on this public path.
	        if (controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple < 8)
	        {
		        controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple += 1;
		        rePaint();
	        }
        }
        public void WaveCompress()
        {
	        if (controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple > 0)
	        {
		        controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple -= 1;
		        rePaint();
	        }
        }
        public void WaveLeft()
        {
	        // Same step as the menu handlers, for callers outside the control.
	        controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_moveLRCounter-= controller.m_sysConfig.waveMoveLRStep;
	        rePaint();
        }
        public void WaveRight()
        {
	        controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_moveLRCounter+= controller.m_sysConfig.waveMoveLRStep;
	        rePaint();
        }
        public void WaveIntergrade()
        {
	        CVMIChannel chn = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
	        // Only one integration level is allowed. The status goes from -1 to 0 to 1.
	        if (curCalculusStatus > 0)
	        {
		        return;
	        }
	        curCalculusStatus++;
	        int Ind;
	        // Coming back from -1, the velocity is restored from the source samples instead of
	        // integrating the differentiated data. The method does not repaint; the caller must do
	        // so.
	        if (curCalculusStatus == 0)
	        {
		        for (Ind = 0; Ind < chn.tData.Count; Ind++)
		        {
			        chn.tData[Ind] = chn.tSrcData[Ind];
		        }
		        return;
	        }
	        // Divides the interval by 1000, so an interval of 0.5 becomes 0.0005. tData is
	        // replaced in place.
	        float interval = controller.vmiData.fileInfo.m_sampleInterval / 1000;
	        controller.m_alogrithm.integrate(ref chn.tData, interval);
        }
        public void WaveDifferentiate()
        {
	        CVMIChannel chn = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
	        // Mirror of WaveIntergrade: only one differentiation level, and returning to 0 from 1
	        // restores the source samples.
	        if (curCalculusStatus < 0)
	        {
		        return;
	        }
	        curCalculusStatus--;
	        int Ind;
	        if (curCalculusStatus == 0)
	        {
		        for (Ind = 0; Ind < chn.tData.Count; Ind++)
		        {
			        chn.tData[Ind] = chn.tSrcData[Ind];
		        }
		        return;
	        }
            float interval = controller.vmiData.fileInfo.m_sampleInterval/1000;
            controller.m_alogrithm.differentiate(ref chn.tData,interval);
        }
    }

	#endregion
}
