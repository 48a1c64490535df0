/*
 * Draws a frequency spectrum for one channel of a measurement point across four picture boxes: an
 * amplitude scale on the left, the curve in the middle, a Hz axis underneath and a text panel on
 * the right. Nothing is drawn until reset stores a CVMIController whose vmiData is set. After
 * that, each paint handler reads the controller's current point and this control's channelId, and
 * rePaint refreshes all four boxes together. The bottom axis, the curve and the right-hand readout
 * take their frequency span from the sample interval, half the length of fData and the channel's
 * refineIndex, and all three shift by the channel's m_freqMoveCnt, so WaveLeft and WaveRight pan
 * them at once. Mouse movement stores an x position used by both the cursor line and the Hz
 * readout, and clicks write this channel into controller.m_curChnIdx before raising WaveClickEvent
 * or WaveDbClickEvent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalvoBex
{
    /// <summary>
    /// 波形图控件
    /// </summary>
    public partial class VMIFreqWave : UserControl
    {
        /// <summary>
        /// 文字大小
        /// </summary>
        private int titleSize = 11;
        /// <summary>
        /// Point size of the bold channel label in the right panel. It is read on every paint of
        /// that panel, so a change shows after the panel's next refresh.
        /// </summary>
        public int m_titleSize
        {
            get { return titleSize; }
            set { titleSize = value; }
        }
        /// <summary>
        /// 文字的颜色
        /// </summary>
        private Color titleColor = Color.FromArgb(22, 65, 139);
        /// <summary>
        /// Colour of all text in the right panel: the channel label and, when data is loaded, the
        /// expansion, amplitude and frequency lines.
        /// </summary>
        public Color m_titleColor
        {
            get { return titleColor; }
            set { titleColor = value; }
        }
        /// <summary>
        /// 底层的背景色
        /// </summary>
        private Color backColorL = Color.FromArgb(219, 234, 255);
        /// <summary>
        /// Plain fill of the left and right panels, and the start colour of the bottom panel's
        /// vertical gradient.
        /// </summary>
        public Color m_backColorL
        {
            get { return backColorL; }
            set { backColorL = value; }
        }
        /// <summary>
        /// 高层的背景色
        /// </summary>
        private Color backColorH = Color.FromArgb(179, 213, 255);
        /// <summary>
        /// End colour of the bottom panel's gradient when this control's channel is not the
        /// controller's current channel.
        /// </summary>
        public Color m_backColorH
        {
            get { return backColorH; }
            set { backColorH = value; }
        }
        /// <summary>
        /// 选择的背景色
        /// </summary>
        private Color backColorHSel = Color.FromArgb(251, 150, 65);
        /// <summary>
        /// Replaces backColorH in the bottom gradient when this control's channel is the
        /// controller's current channel and data has been shown.
        /// </summary>
        public Color m_backColorHSel
        {
            get { return backColorHSel; }
            set { backColorHSel = value; }
        }
        /// <summary>
        /// 波形图的背景颜色
        /// </summary>
        private Color graphBackColor = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// Unlike the other colour properties, this setter also pushes the colour straight to the
        /// curve's picture box, so it takes effect without waiting for a paint. The other
        /// properties only store the value for the next paint.
        /// </summary>
        public Color m_graphBackColor
        {
            get { return graphBackColor; }
            set
            {
                graphBackColor = value;
                this.pictureBoxGraph.BackColor = this.graphBackColor;
            }
        }
        /// <summary>
        /// 坐标轴中的主要坐标
        /// </summary>
        private Color coordinateLineColor = Color.FromArgb(0, 0, 0);
        public Color m_coordinateLineColor
        {
            get { return coordinateLineColor; }
            set { coordinateLineColor = value; }
        }
        /// <summary>
        /// 坐标文字大小
        /// </summary>
        private int coordinateStringSize = 10;
        /// <summary>
        /// Font size of the right panel's detail lines. On the bottom axis it only sizes the label
        /// rectangles, 4 × size wide and 1.5 × size high; the axis font itself stays fixed at 9.
        /// </summary>
        public int m_coordinateStringSize
        {
            get { return coordinateStringSize; }
            set { coordinateStringSize = value; }
        }
        /// <summary>
        /// 坐标文字的颜色
        /// </summary>
        private Color coordinateStringColor = Color.FromArgb(0, 0, 0);
        public Color m_coordinateStringColor
        {
            get { return coordinateStringColor; }
            set { coordinateStringColor = value; }
        }
        /// <summary>
        /// 坐标文字标题的颜色
        /// </summary>
        private Color coordinateStringTitleColor = Color.FromArgb(0, 0, 0);
        public Color m_coordinateStringTitleColor
        {
            get { return coordinateStringTitleColor; }
            set { coordinateStringTitleColor = value; }
        }
        /// <summary>
        /// 坐标轴分度线颜色的透明度
        /// </summary>
        private int gridLineColorAlpha = 200;
        /// <summary>
        /// Alpha for the curve's zero baseline. It is passed to Color.FromArgb together with
        /// gridLineColor, so it has to lie in 0 to 255 or that call throws.
        /// </summary>
        public int m_gridLineColorAlpha
        {
            get { return gridLineColorAlpha; }
            set { gridLineColorAlpha = value; }
        }
        /// <summary>
        /// 坐标轴分度线的颜色
        /// </summary>
        private Color gridLineColor = Color.FromArgb(192, 192, 192);
        public Color m_gridLineColor
        {
            get { return gridLineColor; }
            set { gridLineColor = value; }
        }
        /// <summary>
        /// 波形的颜色
        /// </summary>
        private Color waveColor = Color.Blue;
        public Color m_waveColor
        {
            get { return waveColor; }
            set { waveColor = value; }
        }
        /// <summary>
        /// 鼠标位置处的线颜色
        /// </summary>
        private Color mousePosColor = Color.Chocolate;
        public Color m_mousePosColor
        {
            get { return mousePosColor; }
            set { mousePosColor = value; }
        }
        /// <summary>
        /// 波形是否填满
        /// </summary>
        public bool m_FillWave
        {
            // When true, the curve and the left scale use the channel's own m_FMaxVelocity instead
            // of the point-wide maxFYval, so a channel with small values fills the height.
            get { return fillwave; }
            set { fillwave = value; }
        }
        private bool fillwave = false;

        /// <summary>
        /// 波形图控件所显示的加速度数据的id
        /// </summary>
        public int m_channelId
        {
            // Index into the current point's chns list for every lookup in this control. Ids 0 to
            // 3 get a label in the right panel, and 3 always scales by its own maximum.
            get { return channelId; }
            set { channelId = value; }
        }
        /// <summary>
        /// 现在显示的数据是否可以显示
        /// </summary>
        private bool canShow = false;
        /// <summary>
        /// 数据控制器的引用
        /// </summary>
        private CVMIController controller;
        /// <summary>
        /// 波形图控件所显示的加速度数据的id
        /// </summary>
        private int channelId;
        /// <summary>
        /// Y轴最大取值
        /// </summary>
        public float m_FwMaxVelocity
        {
            // The left panel's paint overwrites this whenever the controller has a current point,
            // so a value set here lasts only until that panel next repaints.
            get { return FMaxVelocity; }
            set { FMaxVelocity = value; }
        }
        private float FMaxVelocity;
        /// <summary>
        /// 起始时间
        /// </summary>
        private float startTime = 0;
        /// <summary>
        /// 结束时间
        /// </summary>
        private float endTime = 100;
        /// <summary>
        /// 相隔毫秒数/每个像素点
        /// </summary>
        private float msPerPixel;
        /// <summary>
        /// 鼠标位置
        /// </summary>
        private float mousePos = 0;

        /// <summary>
        /// 相关事件定义
        /// </summary>
        public event WaveClickEventHandler WaveClickEvent;
        /// <summary>
        /// 事件定义 - 单击波形
        /// </summary>
        protected virtual void OnWaveClickEvent(WaveClickEventArgs e)
        {
            // The channel is written into the arguments before any handler sees them, so one
            // handler can serve several of these controls.
            e.Channel = this.m_channelId;
            // Notify everyone
            if (WaveClickEvent != null) WaveClickEvent(this, e);
        }

        public event WaveDbClickEventHandler WaveDbClickEvent;
        /// <summary>
        /// 波形图控件构造
        /// </summary>
        public VMIFreqWave()
        {
            // InitializeComponent must run first because the next line reads the graph box's
            // width: 278 pixels from the designer, giving 100 / 278 ≈ 0.36.
            InitializeComponent();

            msPerPixel = (endTime - startTime) / (pictureBoxGraph.Width);
        }
        #region 响应事件
        /// <summary>
        /// 事件定义 - 双击波形
        /// </summary>
        protected virtual void OnWaveDbClickEvent(WaveDbClickEventArgs e)
        {
            // Notify everyone
            if (WaveDbClickEvent != null) WaveDbClickEvent(this, e);
        }
        /// <summary>
        /// 重置 - 更新数据后会做此操作
        /// </summary>
        /// <param name="ctrl">数据控制器对象</param>
        public void reset(ref object ctrl)
        {
            // The cast needs ctrl to hold a CVMIController; any other type throws
            // InvalidCastException, and null fails on the next line.
            controller = (CVMIController)ctrl;
            // Without data, canShow is cleared and nothing is refreshed, so the curve box skips
            // drawing on its next paint.
            if (controller.vmiData == null)
            {
                canShow = false;
                return;
            }
            // canShow lets the curve paint run, and it also gates the bottom panel's selection
            // colour.
            canShow = true;
            rePaint();
        }
        /// <summary>
        /// 绘制左侧
        /// </summary>
        private void pictureBoxLeft_Paint(object sender, PaintEventArgs e)
        {
            int width = pictureBoxLeft.Width;
            int height = pictureBoxLeft.Height;
            Graphics g = e.Graphics;
            // Eight equal bands. Integer division drops the remainder, so with the designer height
            // of 120 each band is 15 pixels and the labels sit 15 pixels apart.
            int stepCnt = 8;
            int stepHeight = height / stepCnt;
            using (SolidBrush backBrush = new SolidBrush(backColorL))
            using (Pen mainPen = new Pen(coordinateLineColor, 2))
            using (SolidBrush stringBrush = new SolidBrush(coordinateStringColor))
            using (StringFormat stringFormat = new StringFormat())
            using (Font commonFont = new Font("宋体", 9))
            using (Font commonFont1 = new Font("宋体", 7))
            {
                g.FillRectangle(backBrush, e.ClipRectangle);

                RectangleF textRanfle = new RectangleF(0, 0, width - 10, stepHeight);
                RectangleF titleTextRanfle = new RectangleF(0, 0, width - 10, titleSize);
                stringFormat.LineAlignment = StringAlignment.Center;
                stringFormat.Alignment = StringAlignment.Far;
                string s = "";
                // With the origin at the bottom edge, scale positions are negative y values
                // counted upwards from 0.
                g.TranslateTransform(0, height); //原点移动到底部
                Pen p = new Pen(coordinateLineColor, 1);
                // Tick for amplitude zero, 10 pixels long, against the edge next to the curve.
                g.DrawLine(p, width, 0, width - 10, 0);
                // The scale follows the point's maxFYval, or the channel's own max, as the curve
                // does, when fillwave is set and always for channel 3.
                if (controller != null && controller.m_curPoint != null)
                {
                    FMaxVelocity = controller.m_curPoint.maxFYval;
                    if (3 == channelId || fillwave)
                    {
                        FMaxVelocity = controller.m_curPoint.chns[channelId].m_FMaxVelocity;
                    }
                }
                int i = 0;
                for (; i < stepCnt; i++)
                {
                    // Label i shows i/8 of the scale maximum. With a maximum of 4 the labels read
                    // 0.50 up to 3.50; the top value 4 is never printed because the loop stops at
                    // 7.
                    s = string.Format("{0:N2}", FMaxVelocity * i / stepCnt);
                    g.DrawLine(p, width, -(stepHeight * i), width - 5, -(stepHeight * i));
                    textRanfle.X = 0;
                    // The text box is one band tall and centred on the tick, since LineAlignment
                    // is Center.
                    textRanfle.Y = -(stepHeight * i) - stepHeight / 2;
                    // Zero gets only its tick and no text.
                    if (i != 0)
                    {
                        g.DrawString(s, commonFont, stringBrush, textRanfle, stringFormat);
                    }
                }
                stringFormat.LineAlignment = StringAlignment.Near;
                stringFormat.Alignment = StringAlignment.Near;
                textRanfle.X = 0;
                textRanfle.Y = -(stepHeight * i);
                p.Dispose();
            }
        }
        /// <summary>
        /// 波形数据右移
        /// </summary>
        public void WaveLeft()
        {
            // Subtracting the configured step from the channel's pixel pan offset moves the curve,
            // the Hz ticks and the readout origin left by that many pixels. The offset is stored
            // on the channel in the controller's data, so it stays with that point and channel.
            controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_freqMoveCnt
                        -= controller.m_sysConfig.waveMoveLRStep;
            rePaint();
        }
        /// <summary>
        /// 波形数据左移
        /// </summary>
        public void WaveRight()
        {
            // Mirror of WaveLeft: adding the step moves everything right. Both methods need reset
            // to have stored a controller with data.
            controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_freqMoveCnt
                        += controller.m_sysConfig.waveMoveLRStep;
            rePaint();
        }
        /// <summary>
        /// 绘制底部刻度
        /// </summary>
        private void pictureBoxBottom_Paint(object sender, PaintEventArgs e)
        {
            // curChnData stays null without data. Each later read of it in this handler sits
            // behind a controller and vmiData check.
            CVMIChannel curChnData = null;
            if (controller != null && controller.vmiData != null)
            {
                curChnData = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
            }
            // The axis ends where the right panel begins: 450 − 100 = 350 with the designer sizes,
            // which is also the graph's right edge in control coordinates.
            int width = pictureBoxBottom.Width - pictureBoxRight.Width;
            int height = pictureBoxBottom.Height;
            Graphics g = e.Graphics;
            Color bottomBackColorH = backColorH;
            int dataCnt;
            float FreqTimeLength, dd;
            if (controller == null || controller.vmiData == null)
            {
                // Placeholder span of 256 Hz keeps the axis drawable before data arrives; it falls
                // in the 50 Hz step band below.
                FreqTimeLength = 2;
                dataCnt = 256;
                dd = 256;
            }
            else
            {
                // dataCnt is half of fData's length, the part the curve draws. Substituting
                // FreqTimeLength gives dd = 1000 / (2 × sample interval), independent of dataCnt.
                // An interval of 0.5 gives 1000, and a refineIndex of 2 makes it 500, the span
                // shown across the graph width.
                dataCnt = controller.m_curPoint.chns[channelId].fData.Count / 2;
                FreqTimeLength = controller.vmiData.fileInfo.m_sampleInterval * dataCnt * 2;
                dd = (dataCnt) * 1000 / FreqTimeLength; //1000/1 -->采样间隔   dataCnt/2-->fft后数据长度
                dd = dd / curChnData.refineIndex;
            }
            // canShow only becomes true after reset stored a controller, so the short-circuit
            // keeps controller non-null when m_curChnIdx is read.
            if (canShow == true && channelId == controller.m_curChnIdx)
            {
                bottomBackColorH = backColorHSel;
            }
            // At 90 degrees the gradient runs vertically from backColorL to the high colour, which
            // switches to backColorHSel for the selected channel.
            using (LinearGradientBrush backBrush = new LinearGradientBrush(
                    new Rectangle(0, 0, width, height),
                    backColorL,
                    bottomBackColorH,
                    90,
                    false
                    ))
            using (Pen mainPen = new Pen(coordinateLineColor, 1))
            using (SolidBrush stringBrush = new SolidBrush(coordinateStringColor))
            using (StringFormat stringFormat = new StringFormat())
            using (Font commonFont = new Font("宋体", 9))
            {
                g.FillRectangle(backBrush, e.ClipRectangle);
                // Ticks start at the left panel's width plus 2, which is 72 with the designer
                // sizes. That is the x at which the graph box begins, so 0 Hz lines up with the
                // curve's first pixel before panning.
                int startLocXoffs = pictureBoxLeft.Width + 2;
                float startLocX = startLocXoffs;
                if (controller != null && controller.vmiData != null)
                {
                    // Adding the pan offset moves 0 Hz to where the curve's first point is drawn.
                    // A negative offset pushes it off to the left, and the loop below only draws
                    // from 72 onward.
                    startLocX = startLocXoffs + curChnData.m_freqMoveCnt;
                }
                // Graph width over span: 278 / 500 ≈ 0.556 pixels per hertz.
                float pixPerHz = Convert.ToSingle(pictureBoxGraph.Width) / dd;
                float textInvY = 8;//刻度下标高度
                float textInvY1 = 5;
                int perNum = 5;
                int left1 = 0;
                int step = 50;
                // Major tick spacing by span: 200 Hz from 700 up, 50 Hz from 200 to below 700, and
                // 10 Hz below 200. The else-if leaves 200 in place for large spans.
                if (dd >= 700)
                {
                    step = 200;
                }
                if (dd >= 200 && dd < 700)
                {
                    step = 50;
                }
                else if (dd < 200)
                {
                    step = 10;
                }
                // The label box is 4 × coordinateStringSize wide and starts 2 × size left of a
                // tick, so the text is centred on it. It sits 8 pixels down, just under the major
                // tick mark.
                RectangleF textRanfle = new RectangleF(startLocXoffs - coordinateStringSize * 2, textInvY, (coordinateStringSize * 4), (float)(coordinateStringSize * 1.5));
                stringFormat.LineAlignment = StringAlignment.Center;
                stringFormat.Alignment = StringAlignment.Center;

                //绘制横坐标 - 从左往右画 - 从频率最低开始
                g.DrawLine(mainPen, startLocXoffs, 0, width, 0);
                // Minor spacing is one fifth of the major step, using integer division: 200→40,
                // 50→10, 10→2 Hz. At step 50 and 0.556 px/Hz, minor ticks fall every 5.56 pixels.
                float stepPixCnt = step / perNum * pixPerHz;
                int stepInv = 0;
                int stepCntInv = 0;
                float lastMajorTickX = 0f;
                // Each pass advances exactly 1 Hz: left1 counts hertz and startLocX is its pixel
                // x, so major ticks land where left1 is a multiple of step.
                while (startLocX <= width)
                {
                    // Positions left of the graph's start are walked but not drawn, which keeps
                    // the hertz count right when panned left.
                    if (startLocX >= startLocXoffs)
                    {
                        // At each major tick, the minor ticks for the gap just passed are drawn
                        // backwards from it.
                        if (left1 % step == 0 || left1 == 0)
                        {
                            g.DrawLine(mainPen, startLocX, 0, startLocX, textInvY);       //画主记号
                            lastMajorTickX = startLocX;
                            textRanfle.X = startLocX - coordinateStringSize * 2;
                            g.DrawString(left1.ToString("F0"), commonFont, stringBrush, textRanfle, stringFormat);//绘制文字  
                            stepCntInv = 1;
                            // stepInv holds the hertz walked since the previous major tick. With
                            // step 50 it reaches 50 here, and 50 / 10 = 5, so ticks 1 to 4 are
                            // drawn 10, 20, 30 and 40 Hz back. The first major tick, at 0, has
                            // stepInv 0 and draws none.
                            for (; stepCntInv < (stepInv / (step / perNum)); stepCntInv++)
                            {
                                // Back-filled ticks that fall left of the axis start are skipped.
                                if (startLocX - stepCntInv * stepPixCnt >= startLocXoffs)
                                {
                                    g.DrawLine(mainPen, startLocX - stepCntInv * stepPixCnt, 0, startLocX - stepCntInv * stepPixCnt, textInvY1);       //画小记号
                                }
                            }
                            stepInv = 0;
                        }
                    }
                    stepInv++;
                    left1++;
                    startLocX += pixPerHz;
                }
                // Continues minor ticks from the last major tick to the right edge, which the
                // back-fill cannot reach. lastMajorTickX stays 0 if no major tick was drawn.
                startLocX = lastMajorTickX;
                while (startLocX <= width)
                {
                    g.DrawLine(mainPen, startLocX, 0, startLocX, textInvY1);       //画小记号从startLocXoffs开始稍微有些误差
                    startLocX += stepPixCnt;
                }
                textRanfle.X = width;
                textRanfle.Y = height - coordinateStringSize * 1.5f;
                stringFormat.LineAlignment = StringAlignment.Far;
                // The unit label sits under the right panel, past the axis end, with its text
                // pushed to the bottom of its box.
                g.DrawString("Hz", commonFont, stringBrush, textRanfle, stringFormat);//绘制底部文字
            }
        }
        /// <summary>
        /// 绘制右侧（波形图右边的信息）
        /// </summary>
        private void pictureBoxRight_Paint(object sender, PaintEventArgs e)
        {
            int width = pictureBoxRight.Width;
            int height = pictureBoxRight.Height;
            Graphics g = e.Graphics;
            CVMIChannel curChnData = null;
            if (controller != null && controller.vmiData != null)
            {
                curChnData = controller.vmiData.points[controller.m_curPointIdx].chns[channelId];
            }
            float FreqTimeLength, dd, pixelAxlye2CntOri, xdivPix;
            int dataCnt;
            if (controller == null || controller.m_curPoint == null)
            {
                // Without a current point, every divisor is set to 1 so the arithmetic below stays
                // finite.
                FreqTimeLength = 1;
                dataCnt = 1;
                dd = 1;
                pixelAxlye2CntOri = 1;
                xdivPix = 1;
            }
            else//采样间隔*dataCnt
            {
                dataCnt = controller.m_curPoint.chns[channelId].fData.Count / 2;
                FreqTimeLength = controller.vmiData.fileInfo.m_sampleInterval * dataCnt * 2;
                dd = (dataCnt) * 1000 / FreqTimeLength;
                dd = dd / curChnData.refineIndex;//转换之后的长度
                // Pixels per fData bin across the graph width, the same spacing the curve uses.
                // xdivPix below is pixels per hertz, as on the bottom axis.
                pixelAxlye2CntOri = Convert.ToSingle(pictureBoxGraph.Width) / ((dataCnt) / curChnData.refineIndex);
            }
            xdivPix = Convert.ToSingle(pictureBoxGraph.Width) / (dd);  //像素/hz
            int pixSel;
            if (pixelAxlye2CntOri != 0 && FreqTimeLength != 0 && curChnData != null)
            {
                // Turns the mouse x, less the pan offset, into a bin index rounded to the nearest
                // whole number; the decrement below then moves it one bin lower.
                pixSel = Convert.ToInt32((mousePos - curChnData.m_freqMoveCnt) / pixelAxlye2CntOri);
            }
            else
            {
                pixSel = 1;
            }
            if (pixSel >= 1)
            {
                pixSel--;
            }
            float value = 0;
            if (controller != null && controller.m_curPoint != null)
            {
                if (pixSel >= 0 && pixSel < (curChnData.fData.Count) / 2)
                {
                    value = curChnData.fData[pixSel];
                }
                else if (pixSel < 0)
                {
                    value = curChnData.fData[0];
                }
                else if (pixSel >= (curChnData.fData.Count) / 2)
                {
                    value = curChnData.fData[(curChnData.fData.Count) / 2 - 1];
                }
            }
            using (SolidBrush backBrush = new SolidBrush(backColorL))
            using (StringFormat stringFormat = new StringFormat())
            using (Font commonFont = new Font("宋体", coordinateStringSize))
            using (Font titleFont = new Font("宋体", titleSize, FontStyle.Bold))
            using (StringFormat leftformat = new StringFormat())
            {
                g.FillRectangle(backBrush, e.ClipRectangle);

                RectangleF textRanfle = new RectangleF(2, 0, width - 2, 20);
                stringFormat.LineAlignment = StringAlignment.Near;
                stringFormat.Alignment = StringAlignment.Near;
                leftformat.LineAlignment = StringAlignment.Near;
                leftformat.Alignment = StringAlignment.Near;
                string s = "";
                // Ids outside 0 to 3 leave the label empty.
                switch (channelId)
                {
                    case 0:
                        s = "径向 :";
                        break;
                    case 1:
                        s = "切向 :";
                        break;
                    case 2:
                        s = "竖向 :";
                        break;
                    case 3:
                        s = "合成 :";
                        break;
                }
                // The fill is already done, so the background brush is recoloured and reused for
                // all the text below.
                backBrush.Color = titleColor;
                textRanfle.Y = 5;
                g.DrawString(s, titleFont, backBrush, textRanfle, stringFormat);
                if (controller != null && controller.vmiData != null)
                {
                    textRanfle.Y += 25;
                    // Shows the channel's expansion multiple; the amplitude line after it always
                    // shows x1.
                    s = string.Format("波形扩展：x{0}", controller.vmiData.points[controller.m_curPointIdx].chns[channelId].m_waveExpandMultiple);
                    g.DrawString(s, commonFont, backBrush, textRanfle, leftformat);
                    textRanfle.Y += 15;
                    s = string.Format("幅值放大：x{0}", 1);
                    g.DrawString(s, commonFont, backBrush, textRanfle, leftformat);
                    textRanfle.Y += 30;
                    // Mouse x in graph pixels, less the pan offset, divided by pixels per Hz; at
                    // 0.556 px/Hz, x 139 reads 250 Hz.
                    s = string.Format("F:{0:N2}Hz", (mousePos - curChnData.m_freqMoveCnt) / xdivPix);
                    g.DrawString(s, commonFont, backBrush, textRanfle, leftformat);
                    textRanfle.Y += 15;
                }
            }
        }
        /// <summary>
        /// 绘制波形
        /// </summary>
        private void pictureBoxGraph_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until reset has seen data; until then the box shows only its back
            // colour.
            if (!canShow)
            {
                return;
            }
            int width = pictureBoxGraph.Width;
            int height = pictureBoxGraph.Height;
            Graphics g = e.Graphics;
            var pen = new Pen(waveColor, 1);
            using (Pen borderPen = new Pen(Color.Black, 1))
            {
                // Translating and then flipping makes y grow upwards from the bottom edge, so
                // amplitudes are plotted as positive heights.
                g.TranslateTransform(0, pictureBoxGraph.Height); //原点移动到底部
                g.ScaleTransform(1, -1); //Y正方向向上
                // Zero baseline in the translucent grid colour, then a black left border.
                pen.Color = Color.FromArgb(gridLineColorAlpha, gridLineColor);
                g.DrawLine(pen, 0, 0, width, 0);
                g.DrawLine(borderPen, 0, 0, 0, height);
                CVMIChannel curChnData = controller.m_curPoint.chns[channelId];
                msPerPixel = controller.vmiData.fileInfo.m_recordTLen / pictureBoxGraph.Width;
                float x, y, x1, y1;
                // The scale maximum is chosen as on the left panel: the point's maxFYval, the
                // channel's own maximum when fillwave is set, and for channel 3 always channel 3's
                // maximum.
                float yMaxV = controller.m_curPoint.maxFYval;
                //局部填充方式
                if (fillwave == true)
                {
                    yMaxV = controller.m_curPoint.chns[channelId].m_FMaxVelocity;
                }
                if (3 == channelId)
                {//合成的话用合成幅值
                    yMaxV = controller.m_curPoint.chns[3].m_FMaxVelocity;
                }
                // Pixels per amplitude unit. Height 120 over a maximum of 2 gives 60, so a value
                // of 1 times a waveMultipleUnit of 1 is drawn 60 pixels up. A maximum of zero or
                // less flattens the curve to 0 instead of dividing by it.
                float yOffs = yMaxV > 0 ? height / yMaxV : 0;
                float dataInv = controller.vmiData.fileInfo.m_sampleInterval;
                int dataCnt;
                float FreqTimeLength, dd;
                if (controller == null || controller.vmiData == null)
                {
                    FreqTimeLength = 2;
                    dataCnt = 256;
                    dd = 256;
                }
                else
                {
                    dataCnt = controller.m_curPoint.chns[channelId].fData.Count / 2;
                    FreqTimeLength = controller.vmiData.fileInfo.m_sampleInterval * dataCnt * 2;
                    dd = (dataCnt) * 1000 / FreqTimeLength;
                    dd = dd / curChnData.refineIndex;
                }
                // Pixels per fData bin. The graph width holds dataCnt / refineIndex bins, matching
                // the dd hertz the bottom axis spreads over the same width.
                float pixPerMs1 = Convert.ToSingle(pictureBoxGraph.Width) / ((dataCnt) / curChnData.refineIndex);
                pen.Color = waveColor;
                // The curve begins at the pan offset. Because x and x1 both start there, the first
                // segment is one bin wide at the level of fData[0].
                x = x1 = curChnData.m_freqMoveCnt;
                y = y1 = curChnData.fData[0] * controller.m_sysConfig.waveMultipleUnit * yOffs;
                // When panned right, a flat line at zero and a riser to the first value fill the
                // gap on the left.
                if (x > 0)
                {
                    g.DrawLine(pen, 0, 0, x, 0);
                    g.DrawLine(pen, x, 0, x, y);
                }
                // Only the first half of fData is plotted, and drawing stops after the first point
                // beyond the right edge.
                for (int i = 0; i < (dataCnt); i++)
                {
                    x += pixPerMs1;
                    y = curChnData.fData[i] * controller.m_sysConfig.waveMultipleUnit * yOffs;
                    g.DrawLine(pen, x1, y1, x, y);
                    x1 = x;
                    y1 = y;
                    if (x1 > width)
                    {
                        break;
                    }
                }
                // If the data ends short of the right edge, the curve drops to zero and runs flat
                // to the edge.
                if (x < width)
                {
                    g.DrawLine(pen, x, y, x, 0);
                    g.DrawLine(pen, x, 0, width, 0);
                }
                pen.Color = mousePosColor;
                // Cursor line at the last mouse x, in this box's own pixels.
                g.DrawLine(pen, mousePos, 0, mousePos, height);
                pen.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 按下事件
        /// </summary>
        private void pictureBoxGraph_Click(object sender, EventArgs e)
        {
            // Clicks before reset are ignored because there is no controller to update.
            if (controller == null)
            {
                return;
            }
            // The controller's current channel is set before the event fires, so handlers already
            // see the new selection. It also gives this control's bottom panel the selection
            // colour on its next paint.
            controller.m_curChnIdx = this.channelId;
            OnWaveClickEvent(new WaveClickEventArgs());
        }
        private void pictureBoxGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // e.X is relative to the graph box, the coordinate that both the cursor line and the
            // right panel's frequency readout expect.
            mousePos = e.X;
            // Only the two boxes that depend on the mouse position are redrawn, and Refresh paints
            // them at once.
            pictureBoxRight.Refresh();
            pictureBoxGraph.Refresh();
        }

        /// <summary>
        /// 重绘整个控件
        /// </summary>
        private void rePaint()
        {
            // Reads the current point's channel, so controller and m_curPoint must already be set,
            // both here and for any caller of WaveRepaint.
            startTime = controller.m_curPoint.chns[channelId].m_wavePartStartTime;
            // The end time is the part end divided by 2 to the power of the expansion multiple:
            // 1000 with multiple 2 gives 250. It is only taken when it stays above the start;
            // otherwise the previous end time is kept.
            if ((controller.m_curPoint.chns[channelId].m_wavePartEndTime) / (1 << controller.m_curPoint.chns[channelId].m_waveExpandMultiple) > startTime)
                endTime = controller.m_curPoint.chns[channelId].m_wavePartEndTime / (1 << controller.m_curPoint.chns[channelId].m_waveExpandMultiple);
            msPerPixel = (endTime - startTime) / (pictureBoxGraph.Width);
            // All four boxes are refreshed because the scale, axis, curve and readout all depend
            // on the controller's data.
            pictureBoxLeft.Refresh();
            pictureBoxRight.Refresh();
            pictureBoxBottom.Refresh();
            pictureBoxGraph.Refresh();
        }

        /// <summary>
        /// Public entry to the same full redraw, for callers that changed controller data after
        /// reset.
        /// </summary>
        public void WaveRepaint()
        {
            rePaint();
        }

        /// <summary>
        /// The designer wires this handler to both the right panel and the curve box.
        /// </summary>
        private void pictureBoxRight_DoubleClick(object sender, EventArgs e)
        {
            if (controller == null)
            {
                return;
            }
            // Same selection update as a single click, followed by the double-click event.
            controller.m_curChnIdx = this.channelId;
            OnWaveDbClickEvent(new WaveDbClickEventArgs());
        }
    }
}
