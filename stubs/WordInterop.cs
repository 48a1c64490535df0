// Plain stand-in for Microsoft.Office.Interop.Word: Word is a host program that can't be had
// here (no COM under Mono). Only the members that CVMIReport calls. The document keeps what the
// code puts in it, in order (header and footer text, paragraphs' text, table cells, inserted
// pictures by file name); Save and SaveAs write those as UTF-8 text lines to the SaveAs path.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2 }
    public enum WdViewType { wdNormalView = 1, wdOutlineView = 2, wdPrintView = 3 }
    public enum WdSeekView { wdSeekMainDocument = 0, wdSeekCurrentPageHeader = 9, wdSeekCurrentPageFooter = 10 }

    public class _Application
    {
        internal _Document doc;
        public Documents Documents { get; private set; }
        public Selection Selection { get; private set; }
        public Window ActiveWindow { get; private set; }

        protected _Application()
        {
            Documents = new Documents(this);
            ActiveWindow = new Window(this);
            Selection = ActiveWindow.ActivePane.Selection;
        }

        /// <summary>
        /// Quit does nothing here, whereas in Word it closes the application, saving documents as
        /// saveChanges says.
        /// </summary>
        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
        }
    }

    public class ApplicationClass : _Application
    {
    }

    public class Documents
    {
        private readonly _Application app;
        internal Documents(_Application app) { this.app = app; }

        /// <summary>
        /// Each call replaces the one document the application holds and ignores the template
        /// arguments, whereas Word adds a new document to the collection, based on the template.
        /// </summary>
        public _Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
        {
            app.doc = new _Document();
            return app.doc;
        }
    }

    public class _Document
    {
        internal readonly List<string> Lines = new List<string>();
        internal readonly HeaderFooter Header, Footer;
        private string path;

        internal _Document()
        {
            Header = new HeaderFooter(this);
            Footer = new HeaderFooter(this);
            Content = new Range(this);
            Tables = new Tables(this);
            InlineShapes = new InlineShapes(this);
        }

        public Range Content { get; private set; }
        public Tables Tables { get; private set; }
        public InlineShapes InlineShapes { get; private set; }

        /// <summary>
        /// The format and every other option are ignored and the output is always UTF-8 text lines,
        /// whereas Word writes the document in the format that fileFormat names.
        /// </summary>
        public void SaveAs(ref object fileName, ref object fileFormat, ref object lockComments, ref object password,
            ref object addToRecentFiles, ref object writePassword, ref object readOnlyRecommended, ref object embedTrueTypeFonts,
            ref object saveNativePictureFormat, ref object saveFormsData, ref object saveAsAOCELetter, ref object encoding,
            ref object insertLineBreaks, ref object allowSubstitutions, ref object lineEnding, ref object addBiDiMarks)
        {
            path = (string)fileName;
            Save();
        }

        public void Save()
        {
            File.WriteAllLines(path, Lines, new UTF8Encoding(false));
        }

        /// <summary>Closing without a save option keeps the file as last saved.</summary>
        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
        }
    }

    public class Range
    {
        private readonly _Document doc;
        private int line = -1;

        internal Range(_Document doc)
        {
            this.doc = doc;
            Font = new Font();
            ParagraphFormat = new ParagraphFormat();
            Paragraphs = new Paragraphs(doc);
        }

        public Font Font { get; private set; }
        public ParagraphFormat ParagraphFormat { get; private set; }
        public Paragraphs Paragraphs { get; private set; }

        /// <summary>The first set adds a line to the document; later sets replace it.</summary>
        public string Text
        {
            get { return line < 0 ? "" : doc.Lines[line]; }
            set
            {
                if (line < 0) { line = doc.Lines.Count; doc.Lines.Add(value); }
                else doc.Lines[line] = value;
            }
        }

        /// <summary>
        /// Empty here, whereas Word inserts a paragraph mark after the range.
        /// </summary>
        public void InsertParagraphAfter()
        {
        }
    }

    public class Font
    {
        public int Bold { get; set; }
        public float Size { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class Paragraphs
    {
        private readonly _Document doc;
        internal Paragraphs(_Document doc) { this.doc = doc; }

        public Paragraph Add(ref object range)
        {
            return new Paragraph(new Range(doc));
        }
    }

    public class Paragraph
    {
        internal Paragraph(Range range) { Range = range; }
        public Range Range { get; private set; }
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class Table
    {
        private readonly Range[,] cells;

        internal Table(_Document doc, int rows, int cols)
        {
            cells = new Range[rows, cols];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                    cells[r, c] = new Range(doc);
        }

        /// <summary>Rows and columns count from 1, as in Word.</summary>
        public Cell Cell(int row, int column)
        {
            return new Cell(cells[row - 1, column - 1]);
        }
    }

    public class Cell
    {
        internal Cell(Range range) { Range = range; }
        public Range Range { get; private set; }
    }

    public class Tables
    {
        private readonly _Document doc;
        internal Tables(_Document doc) { this.doc = doc; }

        /// <summary>
        /// The range is ignored, and cells reach the document only when their text is first set, in
        /// that order, whereas Word puts the table at the range.
        /// </summary>
        public Table Add(Range range, int numRows, int numColumns, ref object defaultTableBehavior, ref object autoFitBehavior)
        {
            return new Table(doc, numRows, numColumns);
        }
    }

    public class InlineShapes
    {
        private readonly _Document doc;
        internal InlineShapes(_Document doc) { this.doc = doc; }

        /// <summary>The document keeps the picture by its file name.</summary>
        public void AddPicture(string fileName, ref object linkToFile, ref object saveWithDocument, ref object range)
        {
            doc.Lines.Add(fileName);
        }
    }

    public class HeaderFooter
    {
        internal HeaderFooter(_Document doc) { Range = new Range(doc); }
        public bool LinkToPrevious { get; set; }
        public Range Range { get; private set; }
    }

    public class Selection
    {
        private readonly _Application app;

        internal Selection(_Application app)
        {
            this.app = app;
            PageSetup = new PageSetup();
            ParagraphFormat = new ParagraphFormat();
        }

        public PageSetup PageSetup { get; private set; }
        public ParagraphFormat ParagraphFormat { get; private set; }

        /// <summary>The header or footer that the active window's view is in.</summary>
        public HeaderFooter HeaderFooter
        {
            get { return app.ActiveWindow.View.SeekView == WdSeekView.wdSeekCurrentPageFooter ? app.doc.Footer : app.doc.Header; }
        }

        public void InsertAfter(string text)
        {
            // In the main document each call writes a new line of its own, whereas Word appends
            // the text to the selection.
            Range r = app.ActiveWindow.View.SeekView == WdSeekView.wdSeekMainDocument ? new Range(app.doc) : HeaderFooter.Range;
            r.Text = r.Text + text;
        }
    }

    public class PageSetup
    {
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
        public float BottomMargin { get; set; }
    }

    public class Window
    {
        internal Window(_Application app)
        {
            View = new View();
            ActivePane = new Pane(View, new Selection(app));
        }

        public Pane ActivePane { get; private set; }
        public View View { get; private set; }
    }

    public class Pane
    {
        internal Pane(View view, Selection selection) { View = view; Selection = selection; }
        public View View { get; private set; }
        public Selection Selection { get; private set; }
    }

    public class View
    {
        public WdViewType Type { get; set; }
        public WdSeekView SeekView { get; set; }
    }
}
