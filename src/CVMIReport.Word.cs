using System;
using System.IO;
using Word = Microsoft.Office.Interop.Word;

namespace ZalvoBex
{
    /// <summary>
    /// The Word parts of the report: the same project block, axis table and charts that the
    /// printed page shows.
    /// </summary>
    partial class CVMIReport
    {
        /// <summary>
        /// Reads the first four lines of a text file; a missing file gives single spaces, as on the
        /// printed page.
        /// </summary>
        private static String[] readFourLines(String fileName)
        {
            String[] lines = { " ", " ", " ", " " };
            if (!File.Exists(fileName)) return lines;
            using (StreamReader sr = new StreamReader(fileName))
            {
                for (int i = 0; i < 4; i++)
                    lines[i] = sr.ReadLine();
            }
            return lines;
        }

        private void insertTable(Word._Document WordDoc, String[,] cells)
        {
            object oMissing = System.Reflection.Missing.Value;
            Word.Paragraph paragraph = WordDoc.Content.Paragraphs.Add(ref oMissing);
            paragraph.Range.Font.Size = LayoutArgs.Layout.BodySize;
            Word.Table table = WordDoc.Tables.Add(paragraph.Range, cells.GetLength(0), cells.GetLength(1), ref oMissing, ref oMissing);
            for (int r = 0; r < cells.GetLength(0); r++)
                for (int c = 0; c < cells.GetLength(1); c++)
                    table.Cell(r + 1, c + 1).Range.Text = cells[r, c];
            paragraph.Range.InsertParagraphAfter();
        }

        /// <summary>
        /// The project block: info.prj lines 1 to 4 and the log's distance, charge and test time
        /// (lines 3 and 4), as _printTabler draws them.
        /// </summary>
        private void insertPrjInfo(Word._Application WordApp, Word._Document WordDoc)
        {
            String[] s = readFourLines(PrjInfoFile);
            String[] t = readFourLines(logfile);
            insertTable(WordDoc, new String[,] {
                { "工程名称", s[0] }, { "测试时间", t[2] + '-' + t[3] }, { "测试地点", s[3] },
                { "测试单位", s[1] }, { "测试人员", s[2] }, { "水平距离", t[0] }, { "药    量", t[1] } });
        }

        /// <summary>
        /// The axis table: one row each for radial, tangential and vertical, with the columns of
        /// _printTabler.
        /// </summary>
        private void insertChnInfo(Word._Application WordApp, Word._Document WordDoc)
        {
            String[,] cells = new String[4, 6] {
                { "", "量程(cm/s)", "灵敏度(V/m/s)", "主频(Hz)", "最大值(cm/s)", "最大值时刻(ms)" },
                { "径向：", "", "", "", "", "" }, { "切向：", "", "", "", "", "" }, { "竖向：", "", "", "", "", "" } };
            for (int seq = 0; seq < 3; seq++)
            {
                cells[seq + 1, 1] = String.Format("{0:N2}", 35.0);
                cells[seq + 1, 2] = String.Format("{0:N2}", SpotInfo.fileInfo.chnsParam[seq].sensity);
                cells[seq + 1, 3] = String.Format("{0:N2}", SpotInfo.fileInfo.chnsParam[seq].mainFreq);
                cells[seq + 1, 4] = String.Format("{0:N6}", SpotInfo.fileInfo.chnsParam[seq].maxVelocity);
                cells[seq + 1, 5] = String.Format("{0:N2}", SpotInfo.points[curSpot].chns[seq].m_MaxVelocitySeq * SpotInfo.fileInfo.m_sampleInterval);
            }
            insertTable(WordDoc, cells);
        }

        /// <summary>
        /// Inserts the chart files that exportImageBmp / exportFImageBmp wrote for this axis:
        /// chn{axis}.bmp for time, fchn{axis}.bmp for frequency, time above frequency for both.
        /// </summary>
        private void insertPic(Word._Application WordApp, Word._Document WordDoc, int axis, picopt opt)
        {
            object oMissing = System.Reflection.Missing.Value;
            object linkToFile = false, saveWithDocument = true;
            String[] files = { "chn{0}.bmp", "fchn{0}.bmp" };
            for (int i = 0; i < 2; i++)
            {
                if ((i == 0 && opt == picopt.eFreq) || (i == 1 && opt == picopt.eTime))
                    continue;
                Word.Paragraph paragraph = WordDoc.Content.Paragraphs.Add(ref oMissing);
                object range = paragraph.Range;
                WordDoc.InlineShapes.AddPicture(AppDomain.CurrentDomain.BaseDirectory + String.Format(files[i], axis),
                    ref linkToFile, ref saveWithDocument, ref range);
                paragraph.Range.InsertParagraphAfter();
            }
        }
    }
}
