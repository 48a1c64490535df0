// Stand-in for BSE.Windows.Forms (a captioned, foldable panel library that no registry
// serves): Panel and Splitter with only the members MELVOROMain.Designer.cs sets.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum PanelStyle { Office2007 }

    /// <summary>The Windows Forms splitter.</summary>
    public class Splitter : System.Windows.Forms.Splitter
    {
        public Splitter()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }

    public class PanelColors
    {
        public Color BorderColor { get; set; }
        public Color CaptionCloseIcon { get; set; }
        public Color CaptionExpandIcon { get; set; }
        public Color CaptionGradientBegin { get; set; }
        public Color CaptionGradientEnd { get; set; }
        public Color CaptionGradientMiddle { get; set; }
        public Color CaptionSelectedGradientBegin { get; set; }
        public Color CaptionSelectedGradientEnd { get; set; }
        public Color CaptionText { get; set; }
        public Color CollapsedCaptionText { get; set; }
        public Color ContentGradientBegin { get; set; }
        public Color ContentGradientEnd { get; set; }
        public Color InnerBorderColor { get; set; }
    }

    /// <summary>
    /// A panel that draws its caption above its child controls; the expand icon folds it to its
    /// caption and back.
    /// </summary>
    public class Panel : System.Windows.Forms.Panel
    {
        private int captionHeight = 27;
        private Font captionFont = SystemFonts.CaptionFont;
        private Size expandedSize;
        private bool expanded = true;

        public Panel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            CustomColors = new PanelColors();
        }

        public Splitter AssociatedSplitter { get; set; }
        public PanelColors CustomColors { get; private set; }
        /// <summary>
        /// This stub only stores Image and OnPaint never draws it, whereas the library's panel
        /// shows it in the caption.
        /// </summary>
        public Image Image { get; set; }
        public PanelStyle PanelStyle { get; set; }
        public bool ShowExpandIcon { get; set; }
        public bool ShowTransparentBackground { get; set; }
        /// <summary>
        /// The tooltip texts are kept but never shown here, while the library displays them when
        /// the pointer rests on the caption icons.
        /// </summary>
        public string ToolTipTextCloseIcon { get; set; }
        public string ToolTipTextExpandIconPanelCollapsed { get; set; }
        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        public Font CaptionFont
        {
            get { return captionFont; }
            set { captionFont = value; Invalidate(); }
        }

        public int CaptionHeight
        {
            get { return captionHeight; }
            set { captionHeight = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>Child controls start below the caption.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X + 1, r.Y + captionHeight, r.Width - 2, r.Height - captionHeight - 1);
            }
        }

        private Rectangle ExpandIconRect
        {
            get { return new Rectangle(Width - captionHeight + 6, 6, captionHeight - 12, captionHeight - 12); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle caption = new Rectangle(0, 0, Width, captionHeight);
            if (Width > 0 && captionHeight > 0)
            {
                using (LinearGradientBrush br = new LinearGradientBrush(caption, CustomColors.CaptionGradientBegin, CustomColors.CaptionGradientEnd, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(br, caption);
            }
            using (SolidBrush txt = new SolidBrush(expanded ? CustomColors.CaptionText : CustomColors.CollapsedCaptionText))
            using (StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(Text, captionFont, txt, new RectangleF(4, 0, Width - captionHeight - 4, captionHeight), sf);
            if (ShowExpandIcon)
            {
                Rectangle ic = ExpandIconRect;
                int mx = ic.X + ic.Width / 2, y0 = ic.Y + ic.Height / 3, y1 = ic.Bottom - ic.Height / 3;
                Point[] arrow = expanded
                    ? new[] { new Point(ic.X, y1), new Point(mx, y0), new Point(ic.Right, y1) }
                    : new[] { new Point(ic.X, y0), new Point(mx, y1), new Point(ic.Right, y0) };
                using (Pen p = new Pen(CustomColors.CaptionExpandIcon, 2))
                    e.Graphics.DrawLines(p, arrow);
            }
            using (Pen border = new Pen(CustomColors.BorderColor))
                e.Graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (ShowExpandIcon && e.Button == MouseButtons.Left && ExpandIconRect.Contains(e.Location))
                ToggleExpand();
        }

        private void ToggleExpand()
        {
            bool sideways = Dock == DockStyle.Left || Dock == DockStyle.Right;
            if (expanded)
            {
                expandedSize = Size;
                if (sideways) Width = captionHeight; else Height = captionHeight;
            }
            else
            {
                if (sideways) Width = expandedSize.Width; else Height = expandedSize.Height;
            }
            expanded = !expanded;
            Invalidate();
        }
    }
}
