/*
 * Builds a velocity report for one measuring point of a CVMIData set and sends it to a printer, a
 * print preview, a Word document or chart image files. Printing runs through
 * PrintDocument_PrintPage, which draws the header, title, footer, page number, information table
 * and charts in that order, because _printTabler leaves the table's lower edge in memXpos and
 * memYpos and the charts are placed and sized from it. The image exports called by ExportWord,
 * SaveBmpImages and SaveEmfImages also take their height from memYpos, so they depend on the last
 * page drawn and see 0 before any page is drawn. Channels 0 to 2 are filtered by ExportWaveR,
 * ExportWaveC and ExportWaveV, while ExportTW and ExportFW choose time charts, frequency charts or
 * both. Layouts are saved and loaded as XML with DataContractSerializer in the application
 * directory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Word = Microsoft.Office.Interop.Word;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Reflection;
using System.Runtime.Serialization;



namespace ZalvoBex
{
    partial class CVMIReport
    {
        
        /// <summary>
        /// Chart choice that ExportWord hands to insertPic: time wave only, spectrum only, or both.
        /// The numeric values are fixed at 0, 1 and 2.
        /// </summary>
        enum picopt { eTime=0, eFreq=1, eBoth=2 };
        /// <summary>
        /// Layout shared by every drawing and export path: paper and margin sizes, title, header,
        /// footer and page-number settings, the SReportLayout row and cell sizes, and the
        /// ExportWave*, ExportTW and ExportFW flags that _printBmp, ExportWord and the image
        /// exports read.
        /// </summary>
        public CReportLayoutArgs LayoutArgs;

        
        /// <summary>
        /// The preview dialog and the printer dialog both point at this document, so both draw
        /// their pages through its PrintPage handler.
        /// </summary>
        PrintDocument printDoc;
        PrintPreviewDialog printPrevDlg;
        PrintDialog printDlg;
        PageSetupDialog pageSetDlg;
        PageSettings pageSetting;

        /// <summary>
        /// Left edge and top of the space under the information table, set by _printTabler on each
        /// drawn page. _printBmp and the four image exports read memYpos to size the charts, so the
        /// values stay 0 until a page has been drawn.
        /// </summary>
        float memXpos, memYpos;
        /// <summary>
        /// curPageIndex serves both printing and preview paging. PrintPage raises it before the
        /// page number is drawn, so numbering starts at 1, and sets it back to 0 after the last
        /// page. The wheel handler uses it as the zero-based StartPage. pageCount is set to 1 by
        /// Output and ExportWord.
        /// </summary>
        int curPageIndex = 0, pageCount;
        /// <summary>
        /// Text appended to the title. PrintPage clears it to an empty string before each title is
        /// drawn.
        /// </summary>
        String headerTextSuffix;
        /// <summary>
        /// Height kept free above the bottom margin when the remaining page height is split into
        /// chart rows.
        /// </summary>
        int footerSpace = 30;
        /// <summary>
        /// Vertical screen DPI filled in by _getDpi. The millimetre constructor uses it to turn
        /// sizes into pixels.
        /// </summary>
        float dpi;
        /// <summary>
        /// Preview zoom factor. Double-clicking the preview cycles it through 1, 1.5 and 2.
        /// </summary>
        double zoom = 1;
        /// <summary>
        /// Path of a text file whose first four lines fill the project name, testing unit, tester
        /// and test location cells of the table.
        /// </summary>
        String PrjInfoFile;
        /// <summary>
        /// Path of a text file whose first four lines give the horizontal distance, the charge
        /// amount and the two parts of the test time.
        /// </summary>
        String logfile;
        /// <summary>
        /// Measurement set. points[curSpot] supplies the wave and spectrum samples, and fileInfo
        /// supplies the channel parameters, sample interval and record length.
        /// </summary>
        CVMIData SpotInfo;
        int curSpot;

        /// <summary>
        /// Takes a ready layout and the data of one point. It stores the inputs, reads the screen
        /// DPI, creates the print and dialog objects, sets the paper size from LayoutArgs, and
        /// hooks up page drawing plus the preview's double-click zoom and mouse-wheel paging.
        /// PaperSize reads its width and height as hundredths of an inch.
        /// </summary>
        public CVMIReport(CReportLayoutArgs args,String prjname,String logfilename,CVMIData data,int spotIdx)
        {
            LayoutArgs = args;
            PrjInfoFile = prjname;
            logfile = logfilename;
            SpotInfo = data;
            curSpot = spotIdx;
            _getDpi();
            printDoc = new PrintDocument();
            printPrevDlg = new PrintPreviewDialog();
            printDlg = new PrintDialog();
            pageSetDlg = new PageSetupDialog();
            pageSetting = new PageSettings();
            printDoc.DefaultPageSettings.PaperSize = new PaperSize("PaperA4",
                LayoutArgs.PaperWidth, LayoutArgs.PaperHeight);
            // The A4 paper kind lets printers that pick paper by kind choose A4 rather than a
            // custom size.
            printDoc.DefaultPageSettings.PaperSize.RawKind = (int)PaperKind.A4;
            // Every page that the preview or the printer requests is drawn by
            // PrintDocument_PrintPage.
            printDoc.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
            printPrevDlg.Document = printDoc;
            // Double-clicking the preview control changes the zoom and the wheel changes the
            // displayed page. Only this constructor attaches these two handlers.
            printPrevDlg.PrintPreviewControl.DoubleClick += new EventHandler(PrintPrewDialog_Zoom);
            printPrevDlg.PrintPreviewControl.MouseWheel += new MouseEventHandler(PrintPreviewControl_MouseWheel);
            // Charts start at the page's top-left corner until _printTabler records where the
            // table ends on the first drawn page.
            this.memXpos = 0;
            this.memYpos = 0;
        }


        
       /// <summary>
       /// Builds a layout from sizes given in millimetres. Each size is multiplied by dpi/25.4 to
       /// get pixels. The body area left inside the margins, the title and body sizes and the row
       /// count then go into a new SReportLayout. This constructor sets no data set, no info files
       /// and no zoom or wheel handlers.
       /// </summary>
       public CVMIReport(  int width,int height,
                                    int mLeft, int mRight, int mTop, int mBottom,
                                    int titleSize, int bodySize, int rows)
        {
            LayoutArgs = new CReportLayoutArgs();
            _getDpi();
            
            // Pixels per millimetre. At 96 DPI this is 96*10/254 ≈ 3.78, so a width of 210 becomes
            // Convert.ToInt32(793.7) = 794 pixels.
            float cvalue=dpi*10/254f;
            LayoutArgs.PaperWidth = Convert.ToInt32(width * cvalue);
            LayoutArgs.PaperHeight = Convert.ToInt32(height * cvalue);
            LayoutArgs.MarginLeft = Convert.ToInt32(mLeft * cvalue);
            LayoutArgs.MarginRight = Convert.ToInt32(mRight * cvalue);
            LayoutArgs.MarginTop = Convert.ToInt32(mTop * cvalue);
            LayoutArgs.MarginBottom = Convert.ToInt32(mBottom * cvalue);
            printDoc = new PrintDocument();
            printPrevDlg = new PrintPreviewDialog();
            printDlg = new PrintDialog();
            pageSetDlg = new PageSetupDialog();
            pageSetting = new PageSettings();
            printDoc.DefaultPageSettings.PaperSize = new PaperSize("PaperA4",
                LayoutArgs.PaperWidth, LayoutArgs.PaperHeight);
            printDoc.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
            printPrevDlg.Document = printDoc;
            // Printable body after the margins. With a width of 794 and side margins of 76 each,
            // this gives 642.
            int bodyWidth = LayoutArgs.PaperWidth - LayoutArgs.MarginLeft - LayoutArgs.MarginRight;
            int bodyHeight = LayoutArgs.PaperHeight - LayoutArgs.MarginTop - LayoutArgs.MarginBottom;
           
            // The body size, font sizes and row count are handed to SReportLayout. The drawing
            // code reads its ReportWidth, ReportHeight, TitleHeight, RowHeight, CellWidth,
            // TitleSize and BodySize.
            LayoutArgs.Layout = new SReportLayout(bodyWidth, bodyHeight,
                                                                        titleSize, bodySize, rows);
        }

        /// <summary>
        /// Replaces the report title. This method and the three below each overwrite the earlier
        /// value instead of adding to it.
        /// </summary>
        public void AppendReportTitle(String text, int size)
        {
            LayoutArgs.Title = new SReportTitle(text, size);
        }
        public void AppendReportHeader(String text, ETextAlign align, int size, bool show)
        {
            LayoutArgs.Header = new SReportHeaderBottom(text, align, size, show);
        }
        public void AppendReportFooter(String text, ETextAlign align, int size, bool show)
        {
            LayoutArgs.Footer = new SReportHeaderBottom(text, align, size, show);
        }
        /// <summary>
        /// style selects the page-number text in _printReportPage: 0 is the plain number, 1 the
        /// dashed number, 2 "page N", and any other value "page N of M".
        /// </summary>
        public void AppendReportPageNum(ETextAlign align, int style, bool show)
        {
            LayoutArgs.PageNum = new SReportPageNum(align, style, show);
        }

        /// <summary>
        /// Shows the printer dialog and then the preview. Nothing is shown while pageCount is 0.
        /// The printer dialog's result is not checked, so the preview opens whichever button is
        /// pressed. Errors from either dialog or from page drawing appear in a message box ("print
        /// failed" plus the exception text) instead of being thrown.
        /// </summary>
        public void ShowPreviewDlg()
        {
            if (pageCount == 0) return;
            try
            {
                printDlg.Document = printDoc;
                printDlg.ShowDialog();

                // The preview opens at the zoom left by the last double-click cycle.
                printPrevDlg.PrintPreviewControl.Zoom = zoom;
                printPrevDlg.ShowDialog();
            }
            catch (Exception e)
            {
                MessageBox.Show("打印失败！" + e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With print true, prints after the user confirms the printer dialog; otherwise opens a
        /// maximized preview. pageCount is set to 1 first, so one page is produced. Exceptions end
        /// up in the same message box as in ShowPreviewDlg.
        /// </summary>
        public void Output(Boolean print) {
            pageCount = 1;
            if (pageCount == 0) return;
            try
            {
                if (print)
                {
                    printDlg.Document = printDoc;
                    DialogResult dgResult = printDlg.ShowDialog();
                    // Cancelling the printer dialog ends the call without printing.
                    if (dgResult == DialogResult.OK)
                    {
                        printDoc.Print();
                    }
                }
                else
                {
                    // PrintPreviewDialog is a Form, so its window state can be set to fill the
                    // screen before it is shown.
                    Form printprevwindow = printPrevDlg;
                    printprevwindow.WindowState = FormWindowState.Maximized;
                    printPrevDlg.PrintPreviewControl.Zoom = zoom;
                    printPrevDlg.ShowDialog();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("打印失败！" + e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the report to a Word file at filename through Office interop, with a progress
        /// window counting three steps. The document is saved to the path at once, so the later
        /// Save calls write to that same file. Content is added in this order: margins, header and
        /// footer, title, project info, a spacer, channel info, then a spacer and a chart picture
        /// for each enabled channel. Exceptions inside the try go to a message box, and the
        /// document and Word are always closed. Errors while starting Word or adding the document
        /// happen before the try and reach the caller.
        /// </summary>
        public void ExportWord(string filename)
        {
            pageCount = 1;
            int pgBarPos=0;
            // Progress range is 0 to pageCount+2, which is 3 and matches the three
            // SetProgressBarPos calls below.
            CVMIFrmProgress pgBar = new CVMIFrmProgress(0,pageCount+1+1);

            pgBar.Show();
            
            // Missing.Value gives every optional interop parameter its Word default.
            object oMissing = System.Reflection.Missing.Value;
            object path = filename; 

            Word._Application wordApp = new Word.ApplicationClass();
            // Documents.Add with all defaults creates a new blank document.
            Word._Document wordDoc = wordApp.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);

            try
            {
                wordDoc.SaveAs(ref path, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                // Word reads PageSetup margins in points, and the LayoutArgs margins are passed
                // unchanged.
                wordApp.Selection.PageSetup.LeftMargin = LayoutArgs.MarginLeft;
                wordApp.Selection.PageSetup.RightMargin = LayoutArgs.MarginRight;
                wordApp.Selection.PageSetup.TopMargin = LayoutArgs.MarginTop;
                wordApp.Selection.PageSetup.BottomMargin = LayoutArgs.MarginBottom;
                // insertHeaderFooter returns the view to the main document, so the paragraphs
                // added after it land in the body.
                insertHeaderFooter(wordApp, wordDoc);
                insertTitle(wordApp, wordDoc, LayoutArgs.Title.Text);

                // First progress step, after the header and title. The next two follow the project
                // info and the channel info.
                pgBarPos++;
                pgBar.SetProgressBarPos(pgBarPos);


                insertPrjInfo(wordApp, wordDoc);
                insertSpacer(wordApp, wordDoc);
                pgBarPos++;
                pgBar.SetProgressBarPos(pgBarPos);

                insertChnInfo(wordApp, wordDoc);
                pgBarPos++;
                pgBar.SetProgressBarPos(pgBarPos);

                // The chart images are rendered at the small size, one sixth of the free height,
                // into the application directory before the pictures are inserted. Their height
                // depends on memYpos as last set by page drawing.
                exportImageBmp(true);
                exportFImageBmp(true);

                // Channels 0 to 2 are filtered by ExportWaveR, ExportWaveC and ExportWaveV. With
                // ExportTW and ExportFW both set the choice is eBoth, with only ExportFW it is
                // eFreq, and otherwise it is eTime, which includes the case where neither flag is
                // set.
                for (int i = 0; i < 3; i++)
                {
                    if (i == 0 && !LayoutArgs.ExportWaveR)
                        continue;
                    if (i == 1 && !LayoutArgs.ExportWaveC)
                        continue;
                    if (i == 2 && !LayoutArgs.ExportWaveV)
                        continue;

                    if (LayoutArgs.ExportTW==true && LayoutArgs.ExportFW==true)
                    {
                        insertSpacer(wordApp, wordDoc);
                        insertPic(wordApp, wordDoc, i, picopt.eBoth);
                    }
                    else if (LayoutArgs.ExportFW == true)
                    {
                        insertSpacer(wordApp, wordDoc);
                        insertPic(wordApp, wordDoc, i, picopt.eFreq);
                    }
                    else
                    {
                        insertSpacer(wordApp, wordDoc);
                        insertPic(wordApp, wordDoc, i, picopt.eTime);
                    }
                }
                // Plain Save is enough here because SaveAs fixed the file name at the start.
                wordDoc.Save();
            }
            catch (Exception e_)
            {
                MessageBox.Show(e_.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The document was saved once the charts were inserted, so Close needs no save
                // option.
                wordDoc.Close(ref oMissing, ref oMissing, ref oMissing);
                // Quit ends the Word process that ApplicationClass started. Without it the process
                // keeps running after the export.
                wordApp.Quit(ref oMissing, ref oMissing, ref oMissing);
                pgBar.Close();
            }
        }

        /// <summary>
        /// Appends a paragraph holding a single space as vertical spacing. Its font size is
        /// BodySize/10 with integer division, so a BodySize of 120 gives 12. The Selection is set
        /// to centred, but the new paragraph itself is left-aligned.
        /// </summary>
        private void insertSpacer(Word._Application WordApp, Word._Document WordDoc)
        {
            String textWord;
            object oMissing = System.Reflection.Missing.Value;

            WordApp.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Paragraphs.Add on the document content appends at the end, so spacers, titles and
            // pictures stack in call order.
            Word.Paragraph paragraph = WordDoc.Content.Paragraphs.Add(ref oMissing);
            paragraph.Range.Font.Bold = 1;
            paragraph.Range.Font.Size = LayoutArgs.Layout.BodySize / 10;
            paragraph.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            textWord = String.Format(" ");
            paragraph.Range.Text = textWord;
            // Ends the paragraph so that the next Add starts a new one.
            paragraph.Range.InsertParagraphAfter();
        }

        /// <summary>
        /// Appends the title as its own paragraph. Unlike insertSpacer, Title.Size is used directly
        /// as the point size, with no division.
        /// </summary>
        private void insertTitle(Word._Application WordApp, Word._Document WordDoc, String title)
        {
            object oMissing = System.Reflection.Missing.Value;

            WordApp.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            Word.Paragraph paragraph = WordDoc.Content.Paragraphs.Add(ref oMissing);
            paragraph.Range.Text = title;
            paragraph.Range.Font.Bold = 2;
            paragraph.Range.Font.Size = LayoutArgs.Title.Size;
            paragraph.Range.InsertParagraphAfter();
        }

        /// <summary>
        /// Writes the header and footer text into the current section when their Show flags are
        /// set, then returns to the main document and saves. SeekView into headers and footers
        /// works only in print layout, so normal and outline views are switched to print layout
        /// first.
        /// </summary>
        private void insertHeaderFooter(Word._Application WordApp, Word._Document WordDoc)
        {
            if (WordApp.ActiveWindow.ActivePane.View.Type == Word.WdViewType.wdNormalView ||
                WordApp.ActiveWindow.ActivePane.View.Type == Word.WdViewType.wdOutlineView)
            {
                WordApp.ActiveWindow.ActivePane.View.Type = Word.WdViewType.wdPrintView;
            }
            if (LayoutArgs.Header.Show)
            {
                // Moves the selection into the current page's header so the HeaderFooter calls
                // below address it.
                WordApp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;
                // Unlinking stops this header from following the previous section's header.
                WordApp.Selection.HeaderFooter.LinkToPrevious = false;
                // The cast assumes ETextAlign uses Word's numbering for left, centre and right,
                // which is 0, 1 and 2.
                WordApp.Selection.HeaderFooter.Range.ParagraphFormat.Alignment = (Word.WdParagraphAlignment)LayoutArgs.Header.Align;
                // Assigning the range text replaces any text already in the header.
                WordApp.Selection.HeaderFooter.Range.Text = LayoutArgs.Header.Text;
            }
            if (LayoutArgs.Footer.Show)
            {
                WordApp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;
                WordApp.Selection.HeaderFooter.LinkToPrevious = false;
                WordApp.Selection.HeaderFooter.Range.ParagraphFormat.Alignment = (Word.WdParagraphAlignment)LayoutArgs.Footer.Align;
                // The footer text is inserted after the current selection instead of replacing the
                // whole footer range.
                WordApp.ActiveWindow.ActivePane.Selection.InsertAfter(LayoutArgs.Footer.Text);
            }
            // The view must return to the main document before body paragraphs are added.
            WordApp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
            WordDoc.Save();
        }

        #region 内部函数

        /// <summary>
        /// Reads the vertical screen DPI through a temporary Panel. Its handle gives a window to
        /// create a Graphics from, and the panel is disposed afterwards.
        /// </summary>
        private void _getDpi()
        {
            using (Panel Displayer = new Panel())
            {
                Graphics GDI = Graphics.FromHwnd(Displayer.Handle);
                dpi = GDI.DpiY;
                GDI.Dispose();
            }
        }

        /// <summary>
        /// Scales the whole source image onto a new bitmap of width × height, using high-quality
        /// bicubic resampling over a transparent background. The aspect ratio is not kept: an
        /// 800×600 source drawn to 200×200 shrinks by 4 across but only by 3 down.
        /// </summary>
        public static Bitmap CreateThumbnailPicture(Bitmap srcImg, int width, int height)
        {
            Image m_image = srcImg;
            Bitmap bmp = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingQuality = CompositingQuality.HighQuality;

            int startx = 0;
            int starty = 0;
            int currWidth = m_image.Width;
            int currHeight = m_image.Height;
            //设置截取区域
            Rectangle toRect = new Rectangle(0, 0, width, height);
            // The source rectangle covers the full image, so nothing is cropped.
            Rectangle fromRect = new Rectangle(startx, starty, currWidth, currHeight);
            g.DrawImage(m_image, toRect, fromRect, GraphicsUnit.Pixel);
            g.Dispose();

            // 以下代码为保存图片时，设置压缩质量
            System.Drawing.Imaging.ImageFormat tFormat = m_image.RawFormat;

            ImageCodecInfo jpgInfo = ImageCodecInfo.GetImageEncoders().SingleOrDefault(i => i.FormatID == tFormat.Guid);
            System.Drawing.Imaging.EncoderParameters ep = new System.Drawing.Imaging.EncoderParameters();
            System.Drawing.Imaging.EncoderParameter param = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)100);

            ep.Param[0] = param;

            return bmp;
        }

        /// <summary>
        /// Draws one page, and the order matters. The page number needs curPageIndex already
        /// advanced. _printTabler must run before _printBmp because it stores the table's end in
        /// memXpos and memYpos, which place and size the charts.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e) {

            Graphics graph = e.Graphics;
            // Print-quality text and smoothing settings for everything drawn on this page.
            graph.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            graph.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graph.SmoothingMode = SmoothingMode.HighQuality;
            headerTextSuffix = "";
            _printReportHeader(ref graph);
            _printReportTitle(ref graph);
            _printReportFooter(ref graph);
            

            // Raised before the page number is drawn, so the first page prints as 1.
            curPageIndex++;
            _printReportPage(ref graph);
            _printTabler(ref graph);
            _printBmp(ref graph);
            // With pageCount 1, the index goes from 0 to 1, matches, is set back to 0, and
            // printing stops after one page. The reset also readies the next preview or print run.
            if (curPageIndex == this.pageCount)
            {
                curPageIndex = 0;
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Each double-click adds 0.5 to the zoom, giving 1, 1.5, 2 and then 1 again once 2.5 is
        /// reached. The exact == comparison holds because halves are exact in floating point.
        /// </summary>
        private void PrintPrewDialog_Zoom(object sender, EventArgs e)
        {
            zoom += 0.5;
            if (zoom == 2.5)
                zoom = 1;
            printPrevDlg.PrintPreviewControl.Zoom = zoom;
        }

        /// <summary>
        /// Pages the preview with the mouse wheel. A positive delta moves back and wraps from the
        /// first page to the last. A negative delta moves forward and wraps from past the last page
        /// to the first. With pageCount 1 both directions stay on page 0. curPageIndex is the same
        /// field the print loop uses.
        /// </summary>
        private void PrintPreviewControl_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!SystemInformation.MouseWheelPresent)
                return;
            if (e.Delta > 0)
            {
                if (curPageIndex == 0)
                    curPageIndex = pageCount - 1;
                else
                    curPageIndex--;
            }
            else
            {
                curPageIndex++;
                if (curPageIndex == pageCount)
                    curPageIndex = 0;
            }
            // StartPage is zero-based, matching curPageIndex at this point.
            printPrevDlg.PrintPreviewControl.StartPage = curPageIndex;
        }

        /// <summary>
        /// Draws the header in a band just above the top margin. The band's top is MarginTop −
        /// (Size + 10), its width is the report width, and the text is centred vertically. Font
        /// sizes are in pixels of the page graphics.
        /// </summary>
        private void _printReportHeader(ref Graphics graph)
        {
            if (LayoutArgs.Header.Show == false)
                return;
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            // The cast relies on ETextAlign sharing StringAlignment's values: Near 0, Center 1,
            // Far 2.
            strFormat.Alignment = (StringAlignment)LayoutArgs.Header.Align;
            int headerHeight = LayoutArgs.Header.Size + 10;
            RectangleF rect = new RectangleF(LayoutArgs.MarginLeft, LayoutArgs.MarginTop - headerHeight,
                 LayoutArgs.Layout.ReportWidth, headerHeight);
            graph.DrawString(LayoutArgs.Header.Text, new Font("宋体", LayoutArgs.Header.Size, FontStyle.Regular,GraphicsUnit.Pixel),
                Brushes.Black, rect, strFormat);
        }
        /// <summary>
        /// Draws the footer in a band that starts at the bottom margin line and is Size + 10 high.
        /// The page number shares this band and is told apart only by its alignment.
        /// </summary>
        private void _printReportFooter(ref Graphics graph)
        {
            if (LayoutArgs.Footer.Show == false)
                return;
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = (StringAlignment)LayoutArgs.Footer.Align;
            RectangleF rect = new RectangleF(LayoutArgs.MarginLeft, LayoutArgs.PaperHeight - LayoutArgs.MarginBottom,
                 LayoutArgs.Layout.ReportWidth, LayoutArgs.Footer.Size + 10);
            graph.DrawString(LayoutArgs.Footer.Text, new Font("宋体",LayoutArgs.Footer.Size,FontStyle.Regular,GraphicsUnit.Pixel),
                Brushes.Black, rect, strFormat);
        }
        /// <summary>
        /// Builds the page-number text from curPageIndex, already 1-based, and pageCount. For page
        /// 3 of 5, style 0 gives "3", style 1 "-3-", style 2 "第3页", and any other style "第3页 共5页".
        /// The text is drawn in the footer band with the body font size, but the band height comes
        /// from the footer size.
        /// </summary>
        private void _printReportPage(ref Graphics graph)
        {
            if (LayoutArgs.PageNum.Show == false)
                return;
            String text="";
            switch (LayoutArgs.PageNum.Style)
            {
                case 0:
                    text = curPageIndex.ToString();
                    break;
                case 1:
                    text = String.Format("-{0}-", curPageIndex);
                    break;
                case 2:
                    text = String.Format("第{0}页", curPageIndex);
                    break;
                default:
                    text = String.Format("第{0}页 共{1}页", curPageIndex, pageCount);
                    break;
            }
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = (StringAlignment)LayoutArgs.PageNum.Align;
            RectangleF rect = new RectangleF(LayoutArgs.MarginLeft, LayoutArgs.PaperHeight - LayoutArgs.MarginBottom,
                 LayoutArgs.Layout.ReportWidth, LayoutArgs.Footer.Size + 10);
            graph.DrawString(text, new Font("宋体", LayoutArgs.Layout.BodySize, FontStyle.Regular,GraphicsUnit.Pixel),
                Brushes.Black, rect, strFormat);
        }
        /// <summary>
        /// Draws the bold title, centred horizontally, in a band of TitleHeight starting at the top
        /// margin. The text is the title followed by headerTextSuffix.
        /// </summary>
        private void _printReportTitle(ref Graphics graph)
        {
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            RectangleF rect = new RectangleF(LayoutArgs.MarginLeft, LayoutArgs.MarginTop,
                  LayoutArgs.Layout.ReportWidth, LayoutArgs.Layout.TitleHeight);
            graph.DrawString(LayoutArgs.Title.Text+headerTextSuffix, new Font("宋体", 
                LayoutArgs.Layout.TitleSize, FontStyle.Bold,GraphicsUnit.Pixel),
                Brushes.Black,rect, strFormat);
        }

        /// <summary>
        /// Stacks up to three chart boxes under the information table. Each box is as wide as the
        /// report and one third of the height left between memYpos and the bottom margin, minus
        /// footerSpace. Disabled channels are skipped without advancing Ypos, so the enabled charts
        /// stay together. Each box is followed by a gap of half a row.
        /// </summary>
        private void _printBmp(ref Graphics graph)
        {
            SReportLayout layout = LayoutArgs.Layout;
            float Ypos = memYpos, Xpos = memXpos;
            int Width = LayoutArgs.Layout.ReportWidth;
            // With PaperHeight 1169, memYpos 290, MarginBottom 100 and footerSpace 30, each chart
            // gets (1169 − 290 − 100 − 30) / 3 = 249.
            int cheight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace)/3;

            RectangleF rect = new RectangleF();
            Font font = new Font("宋体", layout.BodySize, FontStyle.Regular,GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black, 0.1f);
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Near;
            for (int i=0;i<3;i++)
            {
                rect.X = Xpos;
                rect.Y = Ypos;
                rect.Height = cheight;
                rect.Width = Width;
                if (i == 0 && LayoutArgs.ExportWaveR==false)
                    continue;
                if (i == 1 && LayoutArgs.ExportWaveC == false)
                    continue;
                if (i == 2 && LayoutArgs.ExportWaveV == false)
                    continue;

                // isDouble is true only when both the time and the frequency chart are enabled, so
                // the box is split between them. _printWave checks ExportTW and ExportFW itself,
                // so with neither set only the empty frame is drawn.
                if (LayoutArgs.ExportTW == true && LayoutArgs.ExportFW == true)
                {
                    _printWave(ref graph, Xpos, Ypos, Width, cheight, i, true);
                }
                else if (LayoutArgs.ExportFW==true)
                {
                    _printWave(ref graph, Xpos, Ypos, Width, cheight, i, false);
                }
                else
                {
                    _printWave(ref graph, Xpos, Ypos, Width, cheight, i, false);
                }
                // The frame is drawn after the chart. _printWave resets its transforms, so these
                // page coordinates apply unchanged.
                graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, cheight);
                Ypos += cheight+layout.RowHeight/2;
                
            }
            font.Dispose();
            pen.Dispose();
            strFormat.Dispose();
        }

        /// <summary>
        /// Draws the information table and records where it ends. It reads the first four lines of
        /// the project file and of the log file, using single spaces when a file does not exist. It
        /// then draws two rows of label and value cells, leaves half a row, and draws a six-column
        /// table with a heading row and one row for each of channels 0 to 2. The end position is
        /// stored in memXpos and memYpos for the charts.
        /// </summary>
        private void _printTabler(ref Graphics graph)
        {
            SReportLayout layout = LayoutArgs.Layout;
            int tableWidth = LayoutArgs.Layout.ReportWidth;
            int tableHeight = LayoutArgs.Layout.ReportHeight;
            int titleHeight = layout.TitleHeight;
            int footerHeight = LayoutArgs.Footer.Size;


            RectangleF rect = new RectangleF();

            FileInfo textfile = new FileInfo(logfile);
            FileInfo prjtextfile = new FileInfo(PrjInfoFile);
            
            String    s1, s2,s3,s4;
            String    t1, t2, t3, t4;
            StreamReader sr;
            if (prjtextfile.Exists)
            {
                sr = new StreamReader(PrjInfoFile);
                s1 = sr.ReadLine();
                s2 = sr.ReadLine();
                s3 = sr.ReadLine();
                s4 = sr.ReadLine();
                sr.Close();
            }
            else
            {
                s1 = " "; s2 = " "; s3 = " "; s4 = " ";
            }
            if (textfile.Exists)
            {
                 sr = new StreamReader(logfile);
                t1 = sr.ReadLine();
                t2 = sr.ReadLine();
                t3 = sr.ReadLine();
                t4 = sr.ReadLine();
                sr.Close();
            }
            else
            {
                t1 = " "; t2 = " "; t3 = " "; t4 = " ";
            }

            float Xpos = LayoutArgs.MarginLeft, Ypos = LayoutArgs.MarginTop + layout.TitleHeight;
            Font font = new Font("宋体", layout.BodySize, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black, 0.1f);
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Near;
            //第一行
            Xpos = LayoutArgs.MarginLeft;
            // Row 1 starts under the title band. Rows 1 and 2 split the table width into twelfths:
            // each label cell is one twelfth wide, and each value cell is three twelfths (row 1)
            // or two twelfths (row 2). Either way a row fills exactly twelve twelfths.
            Ypos = LayoutArgs.MarginTop + layout.TitleHeight;
            rect.X = Xpos;
            rect.Y = Ypos;
            rect.Height = layout.RowHeight;
            rect.Width= tableWidth/12;
            graph.DrawRectangle(pen,Xpos,Ypos, rect.Width,layout.RowHeight);
            graph.DrawString("工程名称", font, Brushes.Black, rect, strFormat);
            Xpos += rect.Width;
               
            rect.X = Xpos;
            String cs = s1;
            graph.DrawRectangle(pen, Xpos, Ypos, 3 * rect.Width, layout.RowHeight);
            // The text rectangle is widened to the value cell for drawing and then set back to one
            // twelfth, because the following Xpos advance multiplies rect.Width by 3. With
            // tableWidth 720 the cell is 180 wide and the advance is 3 × 60 = 180.
            rect.Width = tableWidth/4;
            graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
            rect .Width= tableWidth/12;

            Xpos += 3 * rect.Width;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("测试时间", font, Brushes.Black, rect, strFormat);

            Xpos += rect.Width;
            cs = t3 + '-' + t4;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, 3 * rect.Width, layout.RowHeight);
            rect.Width = tableWidth / 4;
            graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
            rect.Width = tableWidth / 12;

            Xpos += 3 * rect.Width;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("测试地点", font, Brushes.Black, rect, strFormat);

            Xpos += rect.Width;
            cs = s4;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, 3 * rect.Width, layout.RowHeight);
            rect.Width = tableWidth / 4;
            graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
            rect.Width = tableWidth / 12;
            //第二行
            Xpos = LayoutArgs.MarginLeft;
            // Row 2 sits directly under row 1.
            Ypos +=layout.RowHeight;
            rect.X = Xpos;
            rect.Y = Ypos;
            rect.Height = layout.RowHeight;
            rect.Width = tableWidth / 12;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("测试单位", font, Brushes.Black, rect, strFormat);

            Xpos += rect.Width;
            cs = s2;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, 2 * rect.Width, layout.RowHeight);
            rect.Width = tableWidth /6;
            graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
            rect.Width = tableWidth / 12;

            Xpos += 2 * rect.Width;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("测试人员", font, Brushes.Black, rect, strFormat);

            Xpos += rect.Width;
            cs = s3;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, 2 * rect.Width, layout.RowHeight);
            rect.Width = tableWidth / 6;
            graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
            rect.Width = tableWidth / 12;

            Xpos += 2 * rect.Width;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("水平距离", font, Brushes.Black, rect, strFormat);

            Xpos += rect.Width;
            cs = t1;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, 2 * rect.Width, layout.RowHeight);
            rect.Width = tableWidth / 6;
            graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
            rect.Width = tableWidth / 12;

            Xpos += 2 * rect.Width;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("药    量", font, Brushes.Black, rect, strFormat);

            Xpos += rect.Width;
            cs = t2;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, 2 * rect.Width, layout.RowHeight);
            rect.Width = tableWidth / 6;
            graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
            rect.Width = tableWidth / 12;

            //3
            Xpos = LayoutArgs.MarginLeft;
            // Half a row of space separates the label rows from the channel table. With RowHeight
            // 20, Ypos moves down 30 (integer 3*20/2).
            Ypos +=(3*layout.RowHeight/2);
            rect.X = Xpos;
            rect.Y = Ypos;
            rect.Height = layout.RowHeight;
            // The channel table is split into sixths of the width. The first heading cell stays
            // empty above the channel names.
            rect.Width = tableWidth / 6;
            
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            Xpos+= rect.Width;

            cs = t2;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("量程(cm/s)", font, Brushes.Black, rect, strFormat);
            Xpos += rect.Width;

            cs = t2;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("灵敏度(V/m/s)", font, Brushes.Black, rect, strFormat);
            Xpos += rect.Width;

            cs = t2;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("主频(Hz)", font, Brushes.Black, rect, strFormat);
            Xpos += rect.Width;

            cs = t2;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("最大值(cm/s)", font, Brushes.Black, rect, strFormat);
            Xpos += rect.Width;

            cs = t2;
            rect.X = Xpos;
            graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
            graph.DrawString("最大值时刻(ms)", font, Brushes.Black, rect, strFormat);

            // One row for each of channels 0 to 2: radial, tangential, vertical. The range column
            // always shows 35.00. Sensitivity and main frequency use two decimals, and the maximum
            // uses six.
            for (int seq=0;seq<3;seq++)
            {
                Xpos = LayoutArgs.MarginLeft;
                Ypos += layout.RowHeight;
                switch(seq)
                {
                    case 0:
                        cs = "径向：";
                        break;
                    case 1:
                        cs = "切向：";
                        break;
                    case 2:
                        cs = "竖向：";
                        break;

                }
                rect.X = Xpos;
                rect.Y = Ypos;
                rect.Height = layout.RowHeight;
                rect.Width = tableWidth / 6;

                graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
                graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
                Xpos += rect.Width;

                cs = String.Format("{0:N2}", 35.0);
                rect.X = Xpos;
                graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
                graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
                Xpos += rect.Width;

                // Sensitivity, main frequency and maximum velocity come from fileInfo's
                // per-channel parameters, not from the selected point.
                cs = String.Format("{0:N2}", SpotInfo.fileInfo.chnsParam[seq].sensity);
                rect.X = Xpos;
                graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
                graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
                Xpos += rect.Width;

                cs = String.Format("{0:N2}", SpotInfo.fileInfo.chnsParam[seq].mainFreq);
                rect.X = Xpos;
                graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
                graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
                Xpos += rect.Width;

                cs = String.Format("{0:N6}", SpotInfo.fileInfo.chnsParam[seq].maxVelocity);
                rect.X = Xpos;
                graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
                graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
                Xpos += rect.Width;

                // Time of the maximum is the sample index times the sample interval. For example,
                // index 1200 × 0.5 gives 600.00.
                cs = String.Format("{0:N2}",SpotInfo.points[curSpot].chns[seq].m_MaxVelocitySeq * SpotInfo.fileInfo.m_sampleInterval);
                rect.X = Xpos;
                graph.DrawRectangle(pen, Xpos, Ypos, rect.Width, layout.RowHeight);
                graph.DrawString(cs, font, Brushes.Black, rect, strFormat);
            }
            Xpos = LayoutArgs.MarginLeft;
            // Ypos is the top of the last channel row, so adding two rows leaves one blank row
            // under the table. In total, memYpos = MarginTop + TitleHeight + 7.5 × RowHeight; for
            // example, 100 + 40 + 150 = 290.
            Ypos += layout.RowHeight*2;

            memXpos = Xpos;
            memYpos = Ypos;
            font.Dispose();
            pen.Dispose();
            strFormat.Dispose();
        }

        /// <summary>
        /// Draws one channel's chart inside the box at (X, Y) of size width × height. The time wave
        /// is drawn when ExportTW is set and the spectrum when ExportFW is set, each in the top or
        /// bottom half of the box when isDouble is true. The left 4 × CellWidth pixels hold the
        /// value labels. Both parts use translate and scale transforms and end with ResetTransform,
        /// so the caller gets the Graphics back unchanged.
        /// </summary>
        private void _printWave(ref Graphics graph, float X, float Y, int width, int height, int seq,bool isDouble)
        {
            SReportLayout layout = LayoutArgs.Layout;
            int offsetx = 4*layout.CellWidth;
            int useWidth = width;
            // Plot height starts as height − 10 halved when two charts share the box, or height −
            // 5 for one chart, and is then cut to five sixths. For height 249 this gives 239/2 =
            // 119, then 99, when doubled, or 244, then 203, alone.
            int useHeight = height-10;
            if (isDouble == true)
            {
                useHeight /= 2;
            }
            else
                useHeight = height-5;

            // The plot width leaves room for the label column plus 10 pixels.
            useWidth -= (offsetx + 10);
            useHeight = (5*useHeight/6);
            CVMIPointData pt = SpotInfo.points[curSpot];

            // Chart text is 5/4 of the body size in integer arithmetic, so a BodySize of 12 gives
            // 15.
            Font font = new Font("宋体", (layout.BodySize*5)/4,FontStyle.Regular,GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black, 0.1f);
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            Graphics g = graph;

            float endtime = 0,starttime=0,uscale=0;
            float startx, ypos;
            float  x=0, y=0;
            float wtaYmax = 0, wtaYscale = 0, period;

            float ascline = 8,hascline=5;
            int scale = 5,scaleval=0,scaleMinus=0;int useScale=10,forscaleMinus=10;
            float scalePitch = 0, xscale=0;
            int scaler, scalec, scalecM = 0;
            float scalex;
            RectangleF rect = new RectangleF(0, useHeight + ascline, useScale * 4, (float)(useScale * 1.5));

            String strMax = "", strTemp = "";
            if (LayoutArgs.ExportTW)
            {
                // The time chart starts 5 pixels below the top of the box.
                g.TranslateTransform(X, Y + 5 );
                //计算波形的开始与结束时间
                endtime = 0;
                starttime = pt.chns[seq].m_wavePartStartTime;
                // The stored span is divided by 2^m_waveExpandMultiple from the start, as on
                // screen. With 0 to 2000 and a multiple of 2 it becomes 0 to 500. If that is not
                // after the start, endtime stays 0.
                if (pt.chns[seq].m_expandedEndTime > starttime)
                {
                    endtime = pt.chns[seq].m_expandedEndTime;
                }
                // uscale is milliseconds per pixel and xscale below is its inverse. A window of 0
                // to 500 over 500 pixels makes both equal to 1.
                uscale = (float)(endtime - starttime) / useWidth;

                wtaYmax = SpotInfo.points[curSpot].maxYval;
                // Scales samples so that the largest magnitude reaches 95% of half the plot
                // height. With a plot of 99, half is 49 in integer division, and a maxYval of 2.0
                // gives 49/2*0.95 = 23.275 pixels per unit.
                wtaYscale = wtaYmax> 0 ? (useHeight/2)/ wtaYmax * 95
                    / 100 : 0;
                period = SpotInfo.fileInfo.m_sampleInterval;
                startx = offsetx;
                xscale = 1f / uscale;

                // Tick labels count whole milliseconds from the window start. forscaleMinus is the
                // millisecond step between labelled ticks: at an end of 1000 or more it is the
                // whole seconds times 100 (2500 gives 200), 700 to 999 gives 200, 200 to 699 gives
                // 50, 10 or less gives 5, and anything else gives 10.
                scaleval = (int)starttime;
                useScale = 10;
                forscaleMinus = 10;
                if (endtime >= 1000)
                {
                    scaleMinus = (int)(endtime / 1000);
                    forscaleMinus = scaleMinus * 100;
                }
                else if (endtime >= 700)
                {
                    forscaleMinus = 200;
                }
                else if (endtime >= 200)
                {
                    forscaleMinus = 50;
                }else if (endtime <= 10)
                {
                    forscaleMinus = 5;
                }
                // There are five minor divisions per labelled step. forscaleMinus / scale is
                // integer division, so a step of 50 puts a minor tick every 10 ms, which is 10 ×
                // xscale pixels.
                scalePitch =  forscaleMinus / scale * xscale;
                scalec = 0;
                scalecM = 0;
                scalex = 0f;
                rect = new RectangleF(0, useHeight + ascline, useScale * 4, (float)(useScale * 1.5));
                // Moves one millisecond (xscale pixels) per pass across the plot. At each multiple
                // of forscaleMinus it draws a long tick with its label, then fills the gap back to
                // the previous long tick with short ticks. With a step of 50, after 50 passes
                // 50/10 = 5, so four short ticks are drawn 10 ms apart.
                while (startx <= useWidth+offsetx)
                {
                    startx += xscale;
                    scalec++;
                    if ((scaleval % forscaleMinus == 0)||(scaleval==0))
                    {
                        g.DrawLine(pen, startx, useHeight, startx, useHeight + ascline);
                        scalex = startx;
                        rect.X = startx - useScale*2;
                        g.DrawString(scaleval.ToString("F0"), font, Brushes.Black, rect, strFormat);
                        
                        scalecM = 1;
                        while (scalecM < (scalec / (forscaleMinus/scale)))
                        {
                            g.DrawLine(pen, startx - scalecM * scalePitch, useHeight, startx - scalecM * scalePitch,
                                useHeight + hascline);
                            
                            scalecM++;
                        }
                        scalec = 0;
                    }
                    scaleval++;
                }

                // Short ticks continue from the last labelled tick to the right edge, because the
                // loop above only fills gaps behind a long tick.
                startx = scalex;
                while (startx <= useWidth+offsetx)
                {
                    g.DrawLine(pen, startx, useHeight, startx, useHeight + hascline);
                    
                    startx += scalePitch;
                }

                // The "ms" unit label goes at the right end, under the axis.
                rect.X = width - rect.Width;
                strFormat.Alignment = StringAlignment.Far;
                rect.Y = useHeight + ascline;
                g.DrawString("ms", font, Brushes.Black, rect, strFormat);

                strFormat.Alignment = StringAlignment.Center;
                // The axes are drawn before the transform: the time axis along the plot bottom,
                // and the vertical axis along the edge of the label column.
                g.DrawLine(pen, offsetx, useHeight, useWidth + offsetx, useHeight);
                g.DrawLine(pen, offsetx, 0, offsetx, useHeight);
                x = y = 0;
                startx = 0;
                ypos = useHeight/2;
                // Moves the origin to the vertical middle of the plot and flips the Y axis so
                // positive samples go up. The centre line is drawn in these coordinates.
                g.TranslateTransform(offsetx, ypos);
                g.ScaleTransform(1, -1);
                g.DrawLine(pen, 0, 0, useWidth, 0);

                // With more samples than the box is wide, only every step-th sample is used and
                // period grows to match. With 4000 samples over 700 pixels, step is 5 and period
                // becomes 0.5 × 5 = 2.5 ms per point. With fewer samples than pixels, step comes
                // out as 0, so step 1 and the plain interval are used instead.
                int dataCount = pt.chns[seq].tData.Count;
                period = period * (dataCount / width);
                int step = dataCount / width;
                if (step == 0)
                {
                    period = SpotInfo.fileInfo.m_sampleInterval;
                    step = 1;
                }
                if (x > 0)
                {
                    g.DrawLine(pen, 0, 0, x, 0);
                    g.DrawLine(pen, x, 0, x, y);
                }
                // The curve starts at the origin. Each point advances svalue = period / uscale
                // pixels, starting from the sample at the window start, and the loop stops once x
                // passes the plot width. DrawCurve with tension 0 draws straight segments and
                // needs at least two points.
                List<PointF> p = new List<PointF>();
                p.Add(new PointF(x, y));
                float svalue = period / uscale;
                for (scaler = Convert.ToInt32(starttime / SpotInfo.fileInfo.m_sampleInterval); scaler < pt.chns[seq].tData.Count; scaler += step)
                {
                    startx += svalue;
                    y = pt.chns[seq].tData[scaler] * wtaYscale;
                    x = startx;
                    if (x > useWidth) break;
                    p.Add(new PointF(x, y));
                }
                if (p.Count >= 2)
                    g.DrawCurve(pen, p.ToArray(),0);

                strMax = "";strTemp = "";
                scaleval = 4;
                int steprect = useHeight/8;
                RectangleF scaleval_rect = new RectangleF(0, 0, offsetx - 10, steprect);
                RectangleF scaleval_rect1 = new RectangleF(0, 0, offsetx - 10, steprect);

                StringFormat SF2 = new StringFormat();
                SF2.LineAlignment = StringAlignment.Center;
                SF2.Alignment = StringAlignment.Far;
                // Flips Y back so the label text is upright. Positive Y now points down from the
                // centre line.
                g.ScaleTransform(1, -1);
                g.DrawLine(pen, 0, 0, -8, 0);
                // Four value levels on each side of zero, one eighth of the plot height apart,
                // labelled wtaYmax × k/4. Levels below the centre get the '-' text and levels
                // above get the plain value; level 0 is labelled once. With wtaYmax 2.0 the labels
                // run 0.000, ±0.500, ±1.000, ±1.500.
                for (scaler = 0; scaler < scaleval; scaler++)
                {
                    strTemp = String.Format("-{0:N3}", wtaYmax * scaler / scaleval);
                    strMax = String.Format("{0:N3}", wtaYmax * scaler / scaleval);
                    
                    g.DrawLine(pen, 0, steprect * scaler, -5, steprect * scaler);
                     g.DrawLine(pen, 0, -steprect * scaler, -5, -steprect * scaler);

                    scaleval_rect.X = -offsetx;
                    scaleval_rect.Y = steprect * scaler-steprect/2 ;
                    scaleval_rect1.X = -offsetx;
                    scaleval_rect1.Y = -steprect * scaler-steprect/2;
                    if (scaler==0)
                        g.DrawString(strMax, font, Brushes.Black, scaleval_rect, SF2);
                    else
                    {
                        g.DrawString(strTemp, font, Brushes.Black, scaleval_rect, SF2);
                        g.DrawString(strMax, font, Brushes.Black, scaleval_rect1, SF2);
                    }
                }

                // "cm/s" goes at the top of the label column, and the channel name with "(T)" goes
                // at its bottom.
                scaleval_rect1.X = -offsetx;
                SF2.LineAlignment = StringAlignment.Near;
                scaleval_rect1.Y = -useHeight/2 - 5;
                g.DrawString("cm/s", font, Brushes.Black, scaleval_rect1, SF2);
                SF2.LineAlignment = StringAlignment.Center;
                scaleval_rect1.X = -offsetx;
                scaleval_rect1.Y = useHeight / 2;
                scaleval_rect1.Height *=1.5f;

                String scaleval_str = "";
                switch (seq)
                {
                    case 0:
                        scaleval_str = "径向(T)";
                        break;
                    case 1:
                        scaleval_str = "切向(T)";
                        break;
                    case 2:
                        scaleval_str = "竖向(T)";
                        break;
                }
                g.DrawString(scaleval_str, font, Brushes.Black, scaleval_rect1, SF2);
                // Clears the translation and the flip, so the spectrum part and the caller's frame
                // use page coordinates again.
                g.ResetTransform();
            }

            // Spectrum part. It goes in the lower half of the box when doubled, otherwise 5 pixels
            // below the box top. The baseline is at the bottom of the plot, so the scale uses the
            // full height and maxFYval reaches 95% of useHeight.
            if (LayoutArgs.ExportFW)
            {
                if (isDouble == true)
                {
                    g.TranslateTransform(X, Y + height / 2);
                }
                else
                    g.TranslateTransform(X, Y + 5);

                //计算波形的开始与结束时间
                endtime = 0;
                starttime = pt.chns[seq].m_wavePartStartTime;
                if (pt.chns[seq].m_expandedEndTime > starttime)
                {
                    endtime = pt.chns[seq].m_expandedEndTime;
                }
                uscale = (float)(endtime - starttime) / useWidth;

                wtaYmax = SpotInfo.points[curSpot].maxFYval;
                wtaYscale = wtaYmax > 0 ? useHeight / wtaYmax * 95 / 100 : 0;
                period = SpotInfo.fileInfo.m_sampleInterval;
                
                // The axis span is half the spectrum length times 1000, divided by the record
                // length in milliseconds, with the integer multiplication done first. 2048 values
                // over 2000 ms give 1024 × 1000 / 2000 = 512. xscale spreads this span over the
                // plot width.
                float recordTimes = SpotInfo.fileInfo.m_recordTLen;//ms.
                 int bufCount = pt.chns[seq].fData.Count/2;
                float sampleRate = bufCount * 1000/ recordTimes;
                startx = offsetx;  
                xscale = useWidth / sampleRate;
                int additionCount = 0;
                
                
                rect = new RectangleF(0, height + ascline, useScale * 4, (float)(useScale * 1.5));

                StringFormat SF3 = new StringFormat();
                SF3.LineAlignment = StringAlignment.Center;
                SF3.Alignment = StringAlignment.Center;
                // Label step along the frequency axis: 200 at 700 or more, 5 at 10 or less, and 50
                // otherwise.
                forscaleMinus = 50;

                if (sampleRate >= 700f){
                    forscaleMinus = 200;
                }

                if (sampleRate >= 200f && sampleRate < 700f){
                    forscaleMinus = 50;
                }
                else if (sampleRate <= 10f){
                    forscaleMinus = 5;
                }

                scalePitch = forscaleMinus / scale * xscale;
                scalec = 0;
                scalecM = 0;
                scalex = 0f;
                // The label row goes under the plot, replacing the Y value given when rect was
                // created.
                rect.Y = useHeight + ascline;
                // Same long and short tick scheme as the time chart, counting one unit of the span
                // per pass from 0.
                while (startx <= useWidth + offsetx)
                {
                    startx += xscale;
                    scalec++;
                    if ((additionCount % forscaleMinus == 0) || (additionCount == 0))
                    {
                        g.DrawLine(pen, startx, useHeight, startx, useHeight + ascline);
                        scalex = startx;
                        rect.X = startx - useScale*2;
                        g.DrawString(additionCount.ToString("F0"), font, Brushes.Black, rect, SF3);
                        scalecM = 1;
                        while (scalecM < (scalec / (forscaleMinus/scale)))
                        {
                            g.DrawLine(pen, startx - scalecM * scalePitch, useHeight, startx - scalecM * scalePitch,
                                useHeight + hascline);

                            scalecM++;
                        }
                        scalec = 0;
                    }
                    additionCount++;
                }

                startx = scalex;
                while (startx <= useWidth + offsetx)
                {
                    g.DrawLine(pen, startx, useHeight, startx, useHeight + hascline);

                    startx += scalePitch;
                }

                x = y = 0;
                startx = 0;
                ypos = useHeight;
                // Origin at the bottom-left of the plot with Y flipped, so spectrum values rise
                // from the baseline.
                g.TranslateTransform(offsetx, ypos);
                g.ScaleTransform(1, -1);
                g.DrawLine(pen, 0, 0, 0, useHeight);
                g.DrawLine(pen, 0, 0, useWidth, 0);

                if (x > 0)
                {
                    g.DrawLine(pen, 0, 0, x, 0);
                    g.DrawLine(pen, x, 0, x, y);
                    
                }

                // Joins the spectrum values with straight lines, starting from the origin. Every
                // value in fData is visited, each advancing period / uscale × tData.Count /
                // (fData.Count / 2) pixels. With period 0.5, uscale 2, 4000 samples and 2048
                // values that is 0.25 × 4000 / 1024 ≈ 0.98. The loop stops after the first segment
                // that ends past the plot width.
                for (scaler = 0; scaler < pt.chns[seq].fData.Count; scaler += 1)
                {
                    startx += period / uscale * pt.chns[seq].tData.Count / (pt.chns[seq].fData.Count / 2);
                    float ynext = pt.chns[seq].fData[scaler] * wtaYscale;

                    g.DrawLine(pen, x, y, startx, ynext);

                    
                    x = startx;
                    y = ynext;
                    if (x > useWidth) break;
                }

                strMax = "";
                
                // Seven labels above the baseline at eighths of the plot height, valued wtaYmax ×
                // k/8. Level 0 gets neither a tick nor a label.
                scaleval = 8;
                int steprect = useHeight / 8;
                RectangleF scaleval_rect1 = new RectangleF(0, 0, offsetx - 10, steprect);

                StringFormat SF2 = new StringFormat();
                SF2.LineAlignment = StringAlignment.Center;
                SF2.Alignment = StringAlignment.Far;
                g.ScaleTransform(1, -1);
                for (scaler = 0; scaler < scaleval; scaler++)
                {
                    strMax = String.Format("{0:N3}", wtaYmax * scaler / scaleval);

                    scaleval_rect1.X = -offsetx;
                    scaleval_rect1.Y = -steprect * scaler - steprect / 2;
                    if (scaler != 0)
                    {
                        g.DrawLine(pen, 0, -(steprect * scaler), -5, -(steprect * scaler));
                        g.DrawString(strMax, font, Brushes.Black, scaleval_rect1, SF2);
                    }
                }
                // "Hz" sits at the right end just under the baseline, and the channel name with
                // "(F)" sits at the left just under it.
                scaleval_rect1.X = width - offsetx - scaleval_rect1.Width;
                scaleval_rect1.Y = useHeight / 12;
                g.DrawString("Hz", font, Brushes.Black, scaleval_rect1, SF2);

                scaleval_rect1.X = -offsetx;
                scaleval_rect1.Y = 0;
                scaleval_rect1.Height *= 1.5f;

                String scaleval_str = "";
                switch (seq)
                {
                    case 0:
                        scaleval_str = "径向(F)";
                        break;
                    case 1:
                        scaleval_str = "切向(F)";
                        break;
                    case 2:
                        scaleval_str = "竖向(F)";
                        break;
                }
                g.DrawString(scaleval_str, font, Brushes.Black, scaleval_rect1, SF2);

                g.ResetTransform();
            }
            font.Dispose();
            pen.Dispose();
            strFormat.Dispose();

        }
        #endregion
        /// <summary>
        /// Writes full-size chart images for the current point, one third of the free height each,
        /// as the chn0–3 and fchn0–3 files in the application directory.
        /// </summary>
        public void SaveBmpImages()
        {
            exportImageBmp(false);
            exportFImageBmp(false);
        }

        /// <summary>
        /// Draws the spectrum of channels 0 to 3 into one image each, at four times page scale, and
        /// saves them as fchn{i}.bmp in the application directory. cratio 4 multiplies every size,
        /// the font and the pen width. The height is the free space under the table divided by 3,
        /// or by 6 when isSmall: 749 free gives 249 or 124, times 4 = 996 or 496 pixels. The
        /// drawing matches the spectrum part of _printWave, without the box offsets.
        /// </summary>
        private void exportFImageBmp(Boolean isSmall)
        {
            SReportLayout layout = LayoutArgs.Layout;
            String strfile;
            int cratio=4;
            // The label column is 4 × CellWidth, scaled by 4 like every other size here.
            int offsetx = 4 * layout.CellWidth * cratio;
            int useWidth = LayoutArgs.Layout.ReportWidth * cratio;
            int useHeight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace)/3;
            if (isSmall == true)
                useHeight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace) / 6;

            useHeight *= cratio;
            // The plot is the image width minus the label column, and five sixths of the image
            // height.
            int cchart_width = LayoutArgs.Layout.ReportWidth * cratio - offsetx;
            int cchart_height = 5 * useHeight / 6;

            int scale, scalec, scalecM, scaler, scaleval, useScale, forscaleMinus, additionCount;
            float xscale, x, y, ynext, wtaYmax, wtaYscale, ascline, hascline;
            float startx, startw, endw, uscale, period, scalePitch, scalex;

	        CVMIPointData pt = SpotInfo.points[curSpot];

            Font font = new Font("宋体", layout.BodySize * 5 / 4 * cratio, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black,cratio);
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Near;
            // Four channels are drawn. Channel 3 gets no name label because the switch below
            // covers only 0 to 2.
            for (int i = 0; i < 4; i++)
            {
                endw = 0;
                startw = pt.chns[i].m_wavePartStartTime;
                if (pt.chns[i].m_expandedEndTime > startw)
                {
                    endw = pt.chns[i].m_expandedEndTime;
                }
                // uscale comes from the channel's time window and is used only to space the
                // spectrum values.
                uscale = (endw - startw) / cchart_width;
                wtaYmax = SpotInfo.points[curSpot].maxFYval;
                wtaYscale = wtaYmax > 0 ? cchart_height / wtaYmax * 95 / 100 : 0;
                period = SpotInfo.fileInfo.m_sampleInterval;

                Bitmap bmp = new Bitmap(useWidth, useHeight);
                Graphics g = Graphics.FromImage(bmp);
               
                // Cleared to white, since the JPEG data written at the end keeps no transparency.
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;

                float recordTimes = SpotInfo.fileInfo.m_recordTLen;//ms.
                int bufCount = pt.chns[i].fData.Count/2;
                float sampleRate = bufCount * 1000/ recordTimes;

                startx = offsetx;
                // xscale spreads the span derived from fData.Count and m_recordTLen over the plot
                // width, as in _printWave.
                xscale = cchart_width / sampleRate;
                ascline = 8 * cratio;
                hascline = 5 * cratio;
                scale = 5;
                additionCount = 0;
                useScale = 10 * cratio;
                RectangleF rect = new RectangleF(0, cchart_height + ascline, useScale * 4, (float)(useScale * 1.5));

                StringFormat SF3 = new StringFormat();
                SF3.LineAlignment = StringAlignment.Center;
                SF3.Alignment = StringAlignment.Center;
                forscaleMinus = 50;
                if (sampleRate >= 700f)
                {
                    forscaleMinus = 200;
                }
                if (sampleRate >= 200f && sampleRate < 700f)
                {
                    forscaleMinus = 50;
                }
                else if (sampleRate <= 10f)
                {
                    forscaleMinus = 5;
                }
                scalePitch = forscaleMinus / scale * xscale;
                scalec = 0;
                scalecM = 0;
                scalex = 0f;
                // Tick positions here are absolute image coordinates, running from the label
                // column to the image width.
                while (startx <= useWidth)
                {
                    startx += xscale;
                    scalec++;
                    if ((additionCount % forscaleMinus == 0) || (additionCount == 0))
                    {
                        g.DrawLine(pen, startx, cchart_height, startx, cchart_height + ascline);
                        scalex = startx;
                        rect.X = startx - useScale * 2;
                        g.DrawString(additionCount.ToString("F0"), font, Brushes.Black, rect, SF3);
                        scalecM = 1;
                        while (scalecM < (scalec / (forscaleMinus / scale)))
                        {
                            g.DrawLine(pen, startx - scalecM * scalePitch, cchart_height, startx - scalecM * scalePitch,
                                cchart_height + hascline);
                            scalecM++;
                        }
                        scalec = 0;
                    }
                    additionCount++;
                }

                startx = scalex;
                while (startx <= useWidth)
                {
                    g.DrawLine(pen, startx, cchart_height, startx, cchart_height + hascline);
                    startx += scalePitch;
                }

                x = y = 0;
                startx = 0;
                // Moves the origin to the bottom-left of the plot and flips Y so values rise from
                // the baseline.
                g.TranslateTransform(offsetx, cchart_height);
                g.ScaleTransform(1, -1);
                g.DrawLine(pen, 0, 0, 0, cchart_height);
                g.DrawLine(pen, 0, 0, cchart_width, 0);

                if (x > 0)
                {
                    g.DrawLine(pen, 0, 0, x, 0);
                    g.DrawLine(pen, x, 0, x, y);
                }

                // Same line plot as the spectrum part of _printWave, stopping after the first
                // segment past the plot width.
                for (scaler = 0; scaler < pt.chns[i].fData.Count; scaler++)
                {
                    startx += period / uscale * pt.chns[i].tData.Count / (pt.chns[i].fData.Count / 2);
                    ynext = pt.chns[i].fData[scaler] * wtaYscale;
                    g.DrawLine(pen, x, y, startx, ynext);
                    x = startx;
                    y = ynext;
                    if (x > cchart_width) break;
                }

                String strMax = "";
                scaleval = 8;
                int steprect = cchart_height / 8;
                RectangleF scaleval_rect = new RectangleF(0, 0, offsetx - 10 * cratio, steprect);
                StringFormat SF2 = new StringFormat();
                SF2.LineAlignment = StringAlignment.Center;
                SF2.Alignment = StringAlignment.Far;
                g.ScaleTransform(1, -1);
                // Seven labelled levels above the baseline at eighths of the plot height, with
                // tick marks 5 × cratio long.
                for (scaler = 0; scaler < scaleval; scaler++)
                {
                    strMax = String.Format("{0:N3}", wtaYmax * scaler / scaleval);
                    scaleval_rect.X = -offsetx;
                    scaleval_rect.Y = -steprect * scaler - steprect / 2;
                    if (scaler != 0)
                    {
                        g.DrawLine(pen, 0, -(steprect * scaler), -5 * cratio, -(steprect * scaler));
                        g.DrawString(strMax, font, Brushes.Black, scaleval_rect, SF2);
                    }
                }
                // "Hz" is placed near the right of the image, under the baseline.
                scaleval_rect.X = cchart_width - offsetx + 10 * cratio;
                scaleval_rect.Y = useHeight / 12;
                g.DrawString("Hz", font, Brushes.Black, scaleval_rect, SF2);

                scaleval_rect.X = -offsetx;
                scaleval_rect.Y = 0;
                scaleval_rect.Height *= 1.5f;

                String describerstr = "";
                switch (i)
                {
                    case 0:
                        describerstr = "径向(F)";
                        break;
                    case 1:
                        describerstr = "切向(F)";
                        break;
                    case 2:
                        describerstr = "竖向(F)";
                        break;
                }
                g.DrawString(describerstr, font, Brushes.Black, scaleval_rect, SF2);

                // Saving with ImageFormat.Jpeg writes JPEG-encoded data to the fchn{i}.bmp path
                // and replaces any file already there.
                strfile = AppDomain.CurrentDomain.BaseDirectory + String.Format("fchn{0}.bmp", i);
                bmp.Save(strfile, System.Drawing.Imaging.ImageFormat.Jpeg);
                g.Dispose();
                bmp.Dispose();
            }
            font.Dispose();
            pen.Dispose();
            strFormat.Dispose();
        }

        /// <summary>
        /// Draws the time wave of channels 0 to 3 into one image each, at four times page scale,
        /// and saves them as chn{i}.bmp in the application directory. Sizing, tick steps and
        /// amplitude scaling match the time part of _printWave. The window runs from
        /// m_wavePartStartTime to m_expandedEndTime, and the largest magnitude reaches 95% of half
        /// the plot height.
        /// </summary>
        private void exportImageBmp(Boolean isSmall)
        {
            SReportLayout layout = LayoutArgs.Layout;
            String strfile="";
            int cratio=4;
            int offsetx = 4 * layout.CellWidth * cratio;
            int useWidth = LayoutArgs.Layout.ReportWidth * cratio;
            int useHeight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace)/3;
            if (isSmall == true)
                useHeight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace) / 6;

            useHeight*=cratio;
            int chan_width = LayoutArgs.Layout.ReportWidth* cratio - offsetx;
            int chan_height = 5 * useHeight / 6;

            int scale, scaleMinus, scalec, scaler, scaleval, scalecM, useScale, forscaleMinus;
            float xscale, y, wtaYmax, wtaYscale, period, ascline, hascline;
            float startx, starttime, endtime, uscale, scalePitch, x, scalex;

            CVMIPointData pt = SpotInfo.points[curSpot];

            Font font = new Font("宋体", layout.BodySize * 5 / 4 * cratio, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black,cratio);
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            for (int i = 0; i < 4; i++)
            {
                endtime = 0;
                starttime = pt.chns[i].m_wavePartStartTime;

                if (pt.chns[i].m_expandedEndTime > starttime)
                {
                    endtime = pt.chns[i].m_expandedEndTime;
                } 
                // Milliseconds per pixel over the plot width. xscale below is its inverse.
                uscale = (endtime - starttime) / chan_width;

                wtaYmax = SpotInfo.points[curSpot].maxYval;
                // For a plot height of 830 and a maxYval of 2.0: 415/2.0*0.95 = 197.125 pixels per
                // unit.
                wtaYscale = wtaYmax > 0 ? (chan_height/2) / wtaYmax*95/100 : 0;
                period = SpotInfo.fileInfo.m_sampleInterval;

                Bitmap bmp = new Bitmap(useWidth, useHeight);
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;

                startx = offsetx;
                xscale = 1f/uscale;
                ascline = 8 * cratio;
                hascline = 5 * cratio;
                scale = 5;
                scaleval = (int)starttime;
                useScale = 10 * cratio;
                forscaleMinus = 10;
                // Label step from the window end, as in _printWave: 1500 gives 1 × 100 = 100, 850
                // gives 200, 300 gives 50, 8 gives 5 and 50 gives 10.
                if (endtime >= 1000)
                {
                    scaleMinus = (int)(endtime / 1000);
                    forscaleMinus = scaleMinus * 100;
                }
                else if (endtime >= 700)
                {
                    forscaleMinus = 200;
                }
                else if (endtime >= 200)
                {
                    forscaleMinus = 50;
                }
                else if (endtime <= 10)
                {
                    forscaleMinus = 5;
                }
                scalePitch = forscaleMinus / scale * xscale;
                scalec = 0;
                scalecM = 0;
                scalex = 0;
                RectangleF rect = new RectangleF(0, chan_height + ascline, useScale * 4, (float)(useScale * 1.5));

                // One pass per millisecond from the label column to the image's right edge,
                // labelling multiples of forscaleMinus and filling short ticks in between.
                while (startx <= useWidth)
                {
                    startx += xscale;
                    scalec++;
                    if ((scaleval % forscaleMinus == 0) || (scaleval == 0))
                    {
                        g.DrawLine(pen, startx, chan_height, startx, chan_height + ascline);
                        scalex = startx;
                        rect.X = startx - useScale * 2;
                        g.DrawString(scaleval.ToString("F0"), font, Brushes.Black, rect, strFormat);

                        scalecM = 1;
                        while (scalecM < (scalec / (forscaleMinus / scale)))
                        {
                            g.DrawLine(pen, startx - scalecM * scalePitch, chan_height, startx - scalecM * scalePitch,
                                chan_height + hascline);
                            scalecM++;
                        }
                        scalec = 0;
                    }
                    scaleval++;
                }

                startx = scalex;
                while (startx <= useWidth)
                {
                    g.DrawLine(pen, startx, chan_height, startx, chan_height + hascline);
                    startx += scalePitch;
                }

                x = y = 0;
                startx = 0; 
                // Origin at the plot's vertical middle with Y flipped. The third line runs one
                // unit inside the flipped lower edge, so it draws the time axis along the plot
                // bottom.
                g.TranslateTransform(offsetx, chan_height / 2);
                g.ScaleTransform(1, -1);
                g.DrawLine(pen, 0, 0, chan_width, 0);
                g.DrawLine(pen, 0, -chan_height/2, 0, chan_height/2);
                g.DrawLine(pen, 0, -chan_height/2 + 1, chan_width, -chan_height/2 + 1);

                int linew = 1;

                if (x > 0)
                {
                    g.DrawLine(pen, 0, 0, x, 0);
                    g.DrawLine(pen, x, 0, x, y);
                }
                List<PointF> p = new List<PointF>();
                p.Add(new PointF(x,y));
                float svalue = period / uscale;
                // Every sample from the window's start is drawn (linew 1); there is no thinning by
                // pixel count here.
                for (scaler = Convert.ToInt32(starttime / SpotInfo.fileInfo.m_sampleInterval); scaler < pt.chns[i].tData.Count;scaler += linew)
                {
                    startx += svalue;
                    y = pt.chns[i].tData[scaler] * wtaYscale;
                    x = startx;
                    // A point past the plot width ends the curve.
                    if (x > chan_width) break;
                    p.Add(new PointF(x,y));
                }
                if (p.Count >= 2)
                    g.DrawCurve(pen, p.ToArray(),0);

                String strMax = "";
                string temp_str = "";
                // Four levels on each side of zero at eighths of the plot height, as in
                // _printWave. The '-' labels go below the centre because Y points down again after
                // the second flip.
                int memScale = 4;
                int spacer = chan_height/8;

                RectangleF scaleval_rect = new RectangleF(0, 0, offsetx - 10 * cratio, spacer);
                RectangleF scaleval_rect1 = new RectangleF(0, 0, offsetx - 10 * cratio, spacer);
                StringFormat SF2 = new StringFormat();
                SF2.LineAlignment = StringAlignment.Center;
                SF2.Alignment = StringAlignment.Far;
                g.ScaleTransform(1, -1);
                g.DrawLine(pen, 0, 0, -8 * cratio, 0);

                for (scaler = 0; scaler < memScale; scaler++)
                {
                    temp_str = String.Format("-{0:N3}", wtaYmax * scaler / memScale);
                    strMax = String.Format("{0:N3}", wtaYmax * scaler / memScale);

                    g.DrawLine(pen, 0, spacer * scaler, -5 * cratio, spacer * scaler);
                    g.DrawLine(pen, 0, -spacer * scaler, -5 * cratio, -spacer * scaler);

                    scaleval_rect.X = -offsetx;
                    scaleval_rect.Y = spacer * scaler - spacer / 2;
                    scaleval_rect1.X = -offsetx;
                    scaleval_rect1.Y = -spacer * scaler - spacer / 2;

                    if (scaler == 0)
                        g.DrawString(strMax, font, Brushes.Black, scaleval_rect, SF2);
                    else
                    {
                        g.DrawString(temp_str, font, Brushes.Black, scaleval_rect, SF2);
                        g.DrawString(strMax, font, Brushes.Black, scaleval_rect1, SF2);
                    }
                }

                scaleval_rect1.X = -offsetx;
                SF2.LineAlignment = StringAlignment.Near;
                scaleval_rect1.Y = -chan_height / 2;
                g.DrawString("cm/s", font, Brushes.Black, scaleval_rect1, SF2);
                SF2.LineAlignment = StringAlignment.Center;
                // "ms" goes below the plot at the right, and the channel name with "(T)" goes at
                // the plot bottom in the label column.
                scaleval_rect1.X = chan_width - offsetx + 10 * cratio;
                scaleval_rect1.Y = useHeight / 2;
                g.DrawString("ms", font, Brushes.Black, scaleval_rect1, SF2);
                scaleval_rect1.X = -offsetx;
                scaleval_rect1.Y = useHeight / 2 - useHeight / 12;
                scaleval_rect1.Height *= 1.5f;
              
                String scaleval_str= "";
                switch (i)
                {
                    case 0:
                        scaleval_str = "径向(T)";
                        break;
                    case 1:
                        scaleval_str = "切向(T)";
                        break;
                    case 2:
                        scaleval_str = "竖向(T)";
                        break;
                }
                g.DrawString(scaleval_str, font, Brushes.Black, scaleval_rect1, SF2);

                // As with the spectrum images, JPEG data is written under a .bmp name and replaces
                // any earlier file.
                strfile = AppDomain.CurrentDomain.BaseDirectory + String.Format("chn{0}.bmp", i);
                bmp.Save(strfile, System.Drawing.Imaging.ImageFormat.Jpeg);
                g.Dispose();
                bmp.Dispose();
            }
            font.Dispose();
            pen.Dispose();
            strFormat.Dispose();
        }
        /// <summary>
        /// Writes the same time and spectrum charts as vector metafiles, chn{i}.emf and
        /// fchn{i}.emf, in the application directory, at page scale (cratio 1) and the full
        /// one-third height.
        /// </summary>
        public void SaveEmfImages()
        {
            exportImageEmf(false);
            exportFImageEmf(false);
        }

        /// <summary>
        /// Spectrum charts as EMF. The geometry and drawing are those of exportFImageBmp with
        /// cratio 1, but each channel is recorded into its own Metafile. A scratch bitmap only
        /// supplies the reference device context, and all drawing goes to memDC.
        /// </summary>
        private void exportFImageEmf(Boolean isSmall)
        {
            SReportLayout layout = LayoutArgs.Layout;
            int cratio = 1;
            int offsetx = 4 * layout.CellWidth * cratio;
            int useWidth = LayoutArgs.Layout.ReportWidth * cratio;
            int useHeight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace) / 3;
            if (isSmall == true)
                useHeight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace) / 6;

            useHeight *= cratio;
            int cchart_width = LayoutArgs.Layout.ReportWidth * cratio - offsetx;
            int cchart_height = 5 * useHeight / 6;

            int scale, scalec, scalecM, scaler, scaleval, useScale, forscaleMinus, additionCount;
            float xscale, x, y, ynext, wtaYmax, wtaYscale, ascline, hascline;
            float startx, startw, endw, uscale, period, scalePitch, scalex;

            CVMIPointData pt = SpotInfo.points[curSpot];

            Font font = new Font("宋体", layout.BodySize * 5 / 4 * cratio, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black, cratio);
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Near;
            for (int i = 0; i < 4; i++)
            {
                endw = 0;
                startw = pt.chns[i].m_wavePartStartTime;
                if (pt.chns[i].m_expandedEndTime > startw)
                {
                    endw = pt.chns[i].m_expandedEndTime;
                }
                uscale = (endw - startw) / cchart_width;
                wtaYmax = SpotInfo.points[curSpot].maxFYval;
                wtaYscale = wtaYmax > 0 ? cchart_height / wtaYmax * 95 / 100 : 0;
                period = SpotInfo.fileInfo.m_sampleInterval;

                // Bitmap sized like the chart and used only for its device context.
                Bitmap bmp = new Bitmap(useWidth, useHeight);
                Graphics g = Graphics.FromImage(bmp);
                String emffile = AppDomain.CurrentDomain.BaseDirectory + String.Format("fchn{0}.emf", i);
                // GetHdc locks g until ReleaseHdc is called, so the handle is released as soon as
                // the Metafile has taken it as its reference device.
                Metafile MetaDC = new Metafile(emffile, g.GetHdc());
                g.ReleaseHdc();
                // memDC records into the metafile, so each drawing call becomes a vector record
                // instead of pixels.
                Graphics memDC = Graphics.FromImage(MetaDC);
                memDC.Clear(Color.White);
                memDC.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                memDC.PixelOffsetMode = PixelOffsetMode.HighQuality;
                memDC.InterpolationMode = InterpolationMode.HighQualityBicubic;
                memDC.SmoothingMode = SmoothingMode.HighQuality;

                float recordTimes = SpotInfo.fileInfo.m_recordTLen;//ms.
                int bufCount = pt.chns[i].fData.Count / 2;
                float sampleRate = bufCount * 1000 / recordTimes;

                startx = offsetx;
                xscale = cchart_width / sampleRate;
                ascline = 8 * cratio;
                hascline = 5 * cratio;
                scale = 5;
                additionCount = 0;
                useScale = 10 * cratio;
                RectangleF rect = new RectangleF(0, cchart_height + ascline, useScale * 4, (float)(useScale * 1.5));

                StringFormat SF3 = new StringFormat();
                SF3.LineAlignment = StringAlignment.Center;
                SF3.Alignment = StringAlignment.Center;
                forscaleMinus = 50;
                if (sampleRate >= 700f)
                {
                    forscaleMinus = 200;
                }
                if (sampleRate >= 200f && sampleRate < 700f)
                {
                    forscaleMinus = 50;
                }
                else if (sampleRate <= 10f)
                {
                    forscaleMinus = 5;
                }
                scalePitch = forscaleMinus / scale * xscale;
                scalec = 0;
                scalecM = 0;
                scalex = 0f;
                while (startx <= useWidth)
                {
                    startx += xscale;
                    scalec++;
                    if ((additionCount % forscaleMinus == 0) || (additionCount == 0))
                    {
                        memDC.DrawLine(pen, startx, cchart_height, startx, cchart_height + ascline);
                        scalex = startx;
                        rect.X = startx - useScale * 2;
                        memDC.DrawString(additionCount.ToString("F0"), font, Brushes.Black, rect, SF3);
                        scalecM = 1;
                        while (scalecM < (scalec / (forscaleMinus / scale)))
                        {
                            memDC.DrawLine(pen, startx - scalecM * scalePitch, cchart_height, startx - scalecM * scalePitch,
                                cchart_height + hascline);
                            scalecM++;
                        }
                        scalec = 0;
                    }
                    additionCount++;
                }

                startx = scalex;
                while (startx <= useWidth)
                {
                    memDC.DrawLine(pen, startx, cchart_height, startx, cchart_height + hascline);
                    startx += scalePitch;
                }

                x = y = 0;
                startx = 0;
                memDC.TranslateTransform(offsetx, cchart_height);
                memDC.ScaleTransform(1, -1);
                memDC.DrawLine(pen, 0, 0, 0, cchart_height);
                memDC.DrawLine(pen, 0, 0, cchart_width, 0);

                if (x > 0)
                {
                    memDC.DrawLine(pen, 0, 0, x, 0);
                    memDC.DrawLine(pen, x, 0, x, y);
                }

                for (scaler = 0; scaler < pt.chns[i].fData.Count; scaler++)
                {
                    startx += period / uscale * pt.chns[i].tData.Count / (pt.chns[i].fData.Count / 2);
                    ynext = pt.chns[i].fData[scaler] * wtaYscale;
                    memDC.DrawLine(pen, x, y, startx, ynext);
                    x = startx;
                    y = ynext;
                    if (x > cchart_width) break;
                }

                String strMax = "";
                scaleval = 8;
                int steprect = cchart_height / 8;
                RectangleF scaleval_rect = new RectangleF(0, 0, offsetx - 10 * cratio, steprect);
                StringFormat SF2 = new StringFormat();
                SF2.LineAlignment = StringAlignment.Center;
                SF2.Alignment = StringAlignment.Far;
                memDC.ScaleTransform(1, -1);
                for (scaler = 0; scaler < scaleval; scaler++)
                {
                    strMax = String.Format("{0:N3}", wtaYmax * scaler / scaleval);
                    scaleval_rect.X = -offsetx;
                    scaleval_rect.Y = -steprect * scaler - steprect / 2;
                    if (scaler != 0)
                    {
                        memDC.DrawLine(pen, 0, -(steprect * scaler), -5 * cratio, -(steprect * scaler));
                        memDC.DrawString(strMax, font, Brushes.Black, scaleval_rect, SF2);
                    }
                }
                scaleval_rect.X = cchart_width - offsetx + 10 * cratio;
                scaleval_rect.Y = useHeight / 12;
                memDC.DrawString("Hz", font, Brushes.Black, scaleval_rect, SF2);

                scaleval_rect.X = -offsetx;
                scaleval_rect.Y = 0;
                scaleval_rect.Height *= 1.5f;

                String describerstr = "";
                switch (i)
                {
                    case 0:
                        describerstr = "径向(F)";
                        break;
                    case 1:
                        describerstr = "切向(F)";
                        break;
                    case 2:
                        describerstr = "竖向(F)";
                        break;
                }
                memDC.DrawString(describerstr, font, Brushes.Black, scaleval_rect, SF2);

                // Graphics.Save only stores a graphics state. The .emf file is finished when memDC
                // and then MetaDC are disposed, in that order.
                memDC.Save();
                memDC.Dispose();
                MetaDC.Dispose();
                g.Dispose();
                bmp.Dispose();
            }
            font.Dispose();
            pen.Dispose();
            strFormat.Dispose();
        }

        public static Bitmap KiSharpen(Bitmap b, float val)
        {
            if (b == null)
            {
                return null;
            }
            int w = b.Width;
            int h = b.Height;
            try
            {
                Bitmap bmpOut = new Bitmap(w, h, PixelFormat.Format24bppRgb);

                BitmapData srcData = b.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, b.PixelFormat);
                BitmapData outData = bmpOut.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, b.PixelFormat);
                b.UnlockBits(srcData);
                bmpOut.UnlockBits(outData);
                return bmpOut;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Time charts as EMF, with the geometry, tick steps and scaling of exportImageBmp at
        /// cratio 1, recorded into a Metafile for each channel as in exportFImageEmf.
        /// </summary>
        private void exportImageEmf(Boolean isSmall)
        {
            SReportLayout layout = LayoutArgs.Layout;
            int cratio = 1;
            int offsetx = 4 * layout.CellWidth * cratio;
            int useWidth = LayoutArgs.Layout.ReportWidth * cratio;
            int useHeight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace) / 3;
            if (isSmall == true)
                useHeight = ((LayoutArgs.PaperHeight - (Convert.ToInt32(memYpos)) - LayoutArgs.MarginBottom) - footerSpace) / 6;

            useHeight *= cratio;
            int chan_width = LayoutArgs.Layout.ReportWidth * cratio - offsetx;
            int chan_height = 5 * useHeight / 6;

            int scale, scaleMinus, scalec, scaler, scaleval, scalecM, useScale, forscaleMinus;
            float xscale, y, wtaYmax, wtaYscale, period, ascline, hascline;
            float startx, starttime, endtime, uscale, scalePitch, x, scalex;

            CVMIPointData pt = SpotInfo.points[curSpot];

            Font font = new Font("宋体", layout.BodySize * 5 / 4 * cratio, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black, cratio);
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            for (int i = 0; i < 4; i++)
            {
                endtime = 0;
                starttime = pt.chns[i].m_wavePartStartTime;

                if (pt.chns[i].m_expandedEndTime > starttime)
                {
                    endtime = pt.chns[i].m_expandedEndTime;
                }
                uscale = (endtime - starttime) / chan_width;

                wtaYmax = SpotInfo.points[curSpot].maxYval;
                wtaYscale = wtaYmax > 0 ? (chan_height / 2) / wtaYmax * 95 / 100 : 0;
                period = SpotInfo.fileInfo.m_sampleInterval;

                Bitmap bmp = new Bitmap(useWidth, useHeight);
                Graphics g = Graphics.FromImage(bmp);
                String emffile = AppDomain.CurrentDomain.BaseDirectory + String.Format("chn{0}.emf", i);
                Metafile MetaDC = new Metafile(emffile, g.GetHdc());
                g.ReleaseHdc();
                Graphics memDC = Graphics.FromImage(MetaDC);

                memDC.Clear(Color.White);
                memDC.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                memDC.PixelOffsetMode = PixelOffsetMode.HighQuality;
                memDC.InterpolationMode = InterpolationMode.HighQualityBicubic;
                memDC.SmoothingMode = SmoothingMode.HighQuality;

                startx = offsetx;
                xscale = 1f / uscale;
                ascline = 8 * cratio;
                hascline = 5 * cratio;
                scale = 5;
                scaleval = (int)starttime;
                useScale = 10 * cratio;
                forscaleMinus = 10;
                if (endtime >= 1000)
                {
                    scaleMinus = (int)(endtime / 1000);
                    forscaleMinus = scaleMinus * 100;
                }
                else if (endtime >= 700)
                {
                    forscaleMinus = 200;
                }
                else if (endtime >= 200)
                {
                    forscaleMinus = 50;
                }
                else if (endtime <= 10)
                {
                    forscaleMinus = 5;
                }
                scalePitch = forscaleMinus / scale * xscale;
                scalec = 0;
                scalecM = 0;
                scalex = 0;
                RectangleF rect = new RectangleF(0, chan_height + ascline, useScale * 4, (float)(useScale * 1.5));

                while (startx <= useWidth)
                {
                    startx += xscale;
                    scalec++;
                    if ((scaleval % forscaleMinus == 0) || (scaleval == 0))
                    {
                        memDC.DrawLine(pen, startx, chan_height, startx, chan_height + ascline);
                        scalex = startx;
                        rect.X = startx - useScale * 2;
                        memDC.DrawString(scaleval.ToString("F0"), font, Brushes.Black, rect, strFormat);

                        scalecM = 1;
                        while (scalecM < (scalec / (forscaleMinus / scale)))
                        {
                            memDC.DrawLine(pen, startx - scalecM * scalePitch, chan_height, startx - scalecM * scalePitch,
                                chan_height + hascline);
                            scalecM++;
                        }
                        scalec = 0;
                    }
                    scaleval++;
                }

                startx = scalex;
                while (startx <= useWidth)
                {
                    memDC.DrawLine(pen, startx, chan_height, startx, chan_height + hascline);

                    startx += scalePitch;
                }

                x = y = 0;
                startx = 0;
                // Same centring and Y flip as exportImageBmp.
                memDC.TranslateTransform(offsetx, chan_height / 2);
                memDC.ScaleTransform(1, -1);
                memDC.DrawLine(pen, 0, 0, chan_width, 0);
                memDC.DrawLine(pen, 0, -chan_height / 2, 0, chan_height / 2);
                memDC.DrawLine(pen, 0, -chan_height / 2 + 1, chan_width, -chan_height / 2 + 1);

                int linew = 1;

                if (x > 0)
                {
                    memDC.DrawLine(pen, 0, 0, x, 0);
                    memDC.DrawLine(pen, x, 0, x, y);
                }
                List<PointF> p = new List<PointF>();
                p.Add(new PointF(x, y));
                float svalue = period / uscale;
                // This loop has no width check, so every sample from the window start onward is
                // added to the curve.
                for (scaler = Convert.ToInt32(starttime / SpotInfo.fileInfo.m_sampleInterval); scaler < pt.chns[i].tData.Count; scaler += linew)
                {
                    startx += svalue;
                    y = pt.chns[i].tData[scaler] * wtaYscale;
                    x = startx;
                    p.Add(new PointF(x, y));
                }
                if (p.Count >= 2)
                    memDC.DrawCurve(pen, p.ToArray(), 0);

                String strMax = "";
                string temp_str = "";
                int memScale = 4;
                int spacer = chan_height / 8;

                RectangleF scaleval_rect = new RectangleF(0, 0, offsetx - 10 * cratio, spacer);
                RectangleF scaleval_rect1 = new RectangleF(0, 0, offsetx - 10 * cratio, spacer);
                StringFormat SF2 = new StringFormat();
                SF2.LineAlignment = StringAlignment.Center;
                SF2.Alignment = StringAlignment.Far;
                memDC.ScaleTransform(1, -1);
                memDC.DrawLine(pen, 0, 0, -8 * cratio, 0);

                for (scaler = 0; scaler < memScale; scaler++)
                {
                    temp_str = String.Format("-{0:N3}", wtaYmax * scaler / memScale);
                    strMax = String.Format("{0:N3}", wtaYmax * scaler / memScale);

                    memDC.DrawLine(pen, 0, spacer * scaler, -5 * cratio, spacer * scaler);
                    memDC.DrawLine(pen, 0, -spacer * scaler, -5 * cratio, -spacer * scaler);

                    scaleval_rect.X = -offsetx;
                    scaleval_rect.Y = spacer * scaler - spacer / 2;
                    scaleval_rect1.X = -offsetx;
                    scaleval_rect1.Y = -spacer * scaler - spacer / 2;

                    if (scaler == 0)
                        memDC.DrawString(strMax, font, Brushes.Black, scaleval_rect, SF2);
                    else
                    {
                        memDC.DrawString(temp_str, font, Brushes.Black, scaleval_rect, SF2);
                        memDC.DrawString(strMax, font, Brushes.Black, scaleval_rect1, SF2);
                    }
                }

                scaleval_rect1.X = -offsetx;
                SF2.LineAlignment = StringAlignment.Near;
                scaleval_rect1.Y = -chan_height / 2;
                memDC.DrawString("cm/s", font, Brushes.Black, scaleval_rect1, SF2);
                SF2.LineAlignment = StringAlignment.Center;
                scaleval_rect1.X = chan_width - offsetx + 10 * cratio;
                scaleval_rect1.Y = useHeight / 2;
                memDC.DrawString("ms", font, Brushes.Black, scaleval_rect1, SF2);
                scaleval_rect1.X = -offsetx;
                scaleval_rect1.Y = useHeight / 2 - useHeight / 12;
                scaleval_rect1.Height *= 1.5f;

                String scaleval_str = "";
                switch (i)
                {
                    case 0:
                        scaleval_str = "径向(T)";
                        break;
                    case 1:
                        scaleval_str = "切向(T)";
                        break;
                    case 2:
                        scaleval_str = "竖向(T)";
                        break;
                }
                memDC.DrawString(scaleval_str, font, Brushes.Black, scaleval_rect1, SF2);

                memDC.Save();
                memDC.Dispose();
                MetaDC.Dispose();
                g.Dispose();
                bmp.Dispose();
            }
            font.Dispose();
            pen.Dispose();
            strFormat.Dispose();
        }

        /// <summary>
        /// Loads a layout that SaveReportLayout stored under fname, relative to the application
        /// directory. Returns false with layoutArgs null when the file does not exist or when
        /// reading or deserializing throws; otherwise returns true.
        /// </summary>
        public static bool ReadReportLayout(out CReportLayoutArgs layoutArgs, String fname)
        {
            String path = AppDomain.CurrentDomain.BaseDirectory + fname;
            if (!File.Exists(path))
            {
                layoutArgs = null;
                return false;
            }
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(CReportLayoutArgs));
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    // The as-cast yields null instead of throwing if the object read is not a
                    // CReportLayoutArgs.
                    layoutArgs = serializer.ReadObject(fs) as CReportLayoutArgs;
                }
            }
            catch (Exception)
            {
                layoutArgs = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Serializes the layout with DataContractSerializer to fname in the application directory.
        /// FileMode.Create replaces any existing file. Any exception is swallowed and reported as
        /// false.
        /// </summary>
        public static bool SaveReportLayout(CReportLayoutArgs layoutArgs, String fname)
        {
            String path = AppDomain.CurrentDomain.BaseDirectory + fname;
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(CReportLayoutArgs));
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    serializer.WriteObject(fs, layoutArgs);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
