/*
 * These are plain data types that describe the page layout and optional content of an exported
 * report. CReportLayoutArgs gathers paper size, margins, title, header, footer, page-number
 * settings, an SReportLayout and per-section setting objects into one serializable object.
 * SReportLayout is the only type with logic: its sizing constructor derives every area height and
 * cell width from page size, font sizes and a row count. The other types only hold values that
 * callers set, and their empty constructors leave every field at its default value.
 */
using System;
using BSE.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;
using Newtonsoft.Json;

namespace ZalvoBex
{
    /// <summary>
    /// This value type holds one summary entry, and its constructor copies its five arguments into
    /// the fields in declaration order.
    /// </summary>
    public struct SCurveSummaryItem
    {
        public int controlLad;
        public float downAverage;
        public float upAverage;
        public int grade;
        public int seq;

        public SCurveSummaryItem(int c, float d, float u, int g, int s)
        {
            controlLad = c;
            downAverage = d;
            upAverage = u;
            grade = g;
            seq = s;
        }
    }

    [Serializable]
    public class SReportTitle
    {
        public string Text;
        public int Size;

        public SReportTitle()
        {
        }
        public SReportTitle(string text, int size)
        {
            Text = text;
            Size = size;
        }
    }

    [Serializable]
    public class SReportHeaderBottom
    {
        public string Text;
        public ETextAlign Align;
        public int Size;
        public bool Show;

        public SReportHeaderBottom()
        {

        }
        public SReportHeaderBottom(string text, ETextAlign align, int size, bool show)
        {
            Text = text;
            Align = align;
            Size = size;
            Show = show;
        }
        /// <summary>
        /// Builds a header or footer with empty text, centered alignment and size 12, so the caller
        /// chooses only whether it is visible.
        /// </summary>
        public SReportHeaderBottom(bool show)
        {
            Text = "";
            Align = ETextAlign.Center;
            Size = 12;
            Show = show;
        }
    }

    [Serializable]
    public class SReportPageNum
    {
        public ETextAlign Align;
        public int Style;
        public bool Show;

        public SReportPageNum()
        {
        }

        public SReportPageNum(ETextAlign align, int style, bool show)
        {
            Align = align;
            Style = style;
            Show = show;
        }
    }

    [Serializable]
    public class SReportLayout
    {
        public int ReportWidth;      // 页面宽
        public int ReportHeight;     // 页面高

        public int ReportRows;       // 试井数据表的行数
        public int ReportCols;       // 试井数据表的列数

        public int TitleHeight;      // 试井数据工具标题高度
        public int CellWidth;        // 试井数据表每个单元格的宽
        public int CellNameWidth;    // 试井数据表每个单元格名称列的宽
        public int CellTextWidth;    // 试井数据表每个单元格内容列的宽
        public int RowHeight;        // 试井数据表每行的高

        public int SignHeight;       // 签字行的高度

        public int CellsHeight;      // 试井数据表总高度
        public int WaveHeight;       // 波形图区域的高度
        public int ResultHeight;

        public int TitleSize;        // 试井数据表标题字体大小
        public int BodySize;         // 试井数据表正文字体大小

        public int WaveImgMargin;    // 波形图摆放间距

        public SReportLayout()
        {
        }

        /// <summary>
        /// Worked example: width 600, height 800, titleSize 12, bodySize 10 and rows 5 give
        /// TitleHeight 24, RowHeight 20, CellWidth 120, CellNameWidth 36, CellTextWidth 84,
        /// CellsHeight 100, WaveHeight 455 and ResultHeight 201. A rows value of zero throws
        /// DivideByZeroException when CellWidth is computed.
        /// </summary>
        public SReportLayout(int width, int height, int titleSize, int bodySize, int rows)
        {
            ReportRows = rows;
            // The column count is set from the same rows argument, so the table gets as many
            // columns as rows.
            ReportCols = rows;

            WaveImgMargin = 10;

            ReportWidth = width;
            ReportHeight = height;
            TitleSize = titleSize;
            BodySize = bodySize;
            TitleHeight = titleSize * 2;
            RowHeight = bodySize * 2;
            CellWidth = ReportWidth / ReportCols;
            // Dividing by 10 before multiplying truncates first, so the name column gets about
            // three tenths of the cell width, rounded down to a multiple of 3.
            CellNameWidth = CellWidth / 10 * 3;
            CellTextWidth = CellWidth - CellNameWidth;
            CellsHeight = ReportRows * RowHeight;
            SignHeight = RowHeight;
            // This is the space left after the title, the table and the sign row. Seven tenths of
            // it, cut to whole tenths by integer division, goes to the waveform area.
            WaveHeight = (ReportHeight - TitleHeight - CellsHeight - SignHeight) / 10 * 7;
            // SignHeight equals RowHeight, so (ReportRows + 1) * RowHeight covers the table plus
            // the sign row. The result area therefore takes all remaining height, including the
            // part lost to truncation in WaveHeight.
            ResultHeight = ReportHeight - TitleHeight - (ReportRows + 1) * RowHeight - WaveHeight;
        }
    }

    /// <summary>
    /// Each optional section has either an Export flag or a settings object with its own show flag,
    /// and nothing in this class links the two.
    /// </summary>
    [Serializable]
    public class CReportLayoutArgs
    {
        public int PaperWidth;       // 纸张 宽
        public int PaperHeight;      // 纸张 高
        public int MarginLeft;       // 纸张左边距
        public int MarginRight;      // 纸张右边距
        public int MarginTop;        // 纸张上边距
        public int MarginBottom;     // 纸张下边距

        public SReportTitle Title;
        public SReportHeaderBottom Header;

        public SReportHeaderBottom Footer;
        public SReportPageNum PageNum;

        public SReportLayout Layout;

        // 报告中布局的可选报告内容
        // 试井数据表
        public bool ExportTW;
        // 标定数据表
        public bool ExportFW;

        // 波形图
        public bool ExportWaveR;

        public bool ExportWaveC;

        // 波速图列表
        public bool ExportWaveV;

        public CSWTWaveList dataWaveList;

        public CSWTVHistogram dataVHistogram;

        public CSWTSummaryTable dataSummary;
        public CSWTOption option;
    }

    [Serializable]
    public class CSWTWaveList
    {
        public bool show;
        public bool showSWave;
        public bool showPWave;
    }

    [Serializable]
    public class CSWTVHistogram
    {
        public bool show;
        public bool showSWave;
        public bool showPWave;
        public bool showSoilVelocity;
        public bool showPointVelocity;
    }

    [Serializable]
    public class CSWTSummaryTable
    {
        public bool show;
        public bool showDepth;
        public bool showTime;
        public bool showSVelocity;
        public bool showPVelocity;
        public bool showPd;
        public bool showEd;
        public bool showGd;
    }

    /// <summary>
    /// Holds numeric settings for the wave list and histogram sections, and every field is zero
    /// until a caller assigns it.
    /// </summary>
    [Serializable]
    public class CSWTOption
    {
        public int waveListCols;
        public float waveListEndDepth;
        public float histogramEndDepth;
    }
}
