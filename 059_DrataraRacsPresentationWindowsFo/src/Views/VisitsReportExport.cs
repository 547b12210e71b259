// The visits report's export files: PDF pages drawn by SkiaSharp, an XLSX sheet and a DOCX document written with the
// Open XML SDK.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using SkiaSharp;
using Sheet = DocumentFormat.OpenXml.Spreadsheet;
using Word = DocumentFormat.OpenXml.Wordprocessing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Writes a report: lines above a table (its first row the captions), lines below.</summary>
    internal static class VisitsReportExport
    {
        /// <summary>A4 pages in landscape, a line a row, the columns of even widths; the captions atop each page.</summary>
        public static void WritePdf(string path, IList<string> above, IList<string[]> rows, IList<string> below)
        {
            const float width = 842, height = 595, margin = 36, line = 16;
            using (var stream = File.Create(path))
            using (var document = SKDocument.CreatePdf(stream))
            using (var paint = new SKPaint { TextSize = 10, IsAntialias = true, Typeface = SKTypeface.FromFamilyName("sans-serif") })
            {
                var columnWidth = (width - 2 * margin) / System.Math.Max(1, rows[0].Length);
                var lines = above.Select(text => new[] { text }).Concat(new[] { new string[0] }).Concat(rows.Skip(1)).Concat(below.Select(text => new[] { text })).ToList();
                var next = 0;
                do
                {
                    var canvas = document.BeginPage(width, height);
                    var y = margin + line;
                    for (var i = 0; i < rows[0].Length; i++)
                    {
                        canvas.DrawText(rows[0][i] ?? string.Empty, margin + i * columnWidth, y, paint);
                    }
                    y += line;
                    for (; next < lines.Count && y <= height - margin; next++, y += line)
                    {
                        for (var i = 0; i < lines[next].Length; i++)
                        {
                            canvas.DrawText(lines[next][i] ?? string.Empty, margin + (lines[next].Length == 1 ? 0 : i * columnWidth), y, paint);
                        }
                    }
                    document.EndPage();
                }
                while (next < lines.Count);
                document.Close();
            }
        }

        /// <summary>One sheet, a row a line, a cell a column.</summary>
        public static void WriteXlsx(string path, IList<string> above, IList<string[]> rows, IList<string> below)
        {
            using (var document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var workbook = document.AddWorkbookPart();
                workbook.Workbook = new Sheet.Workbook();
                var sheet = workbook.AddNewPart<WorksheetPart>();
                var data = new Sheet.SheetData();
                foreach (var cells in above.Select(text => new[] { text }).Concat(rows).Concat(below.Select(text => new[] { text })))
                {
                    data.Append(new Sheet.Row(cells.Select(text => new Sheet.Cell { DataType = Sheet.CellValues.InlineString, InlineString = new Sheet.InlineString(new Sheet.Text(text ?? string.Empty)) })));
                }
                sheet.Worksheet = new Sheet.Worksheet(data);
                workbook.Workbook.AppendChild(new Sheet.Sheets(new Sheet.Sheet { Id = workbook.GetIdOfPart(sheet), SheetId = 1, Name = "Visits" }));
                workbook.Workbook.Save();
            }
        }

        /// <summary>The lines above and below as paragraphs, the rows as a table.</summary>
        public static void WriteDocx(string path, IList<string> above, IList<string[]> rows, IList<string> below)
        {
            using (var document = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                var main = document.AddMainDocumentPart();
                var table = new Word.Table(new Word.TableProperties(new Word.TableBorders(
                    new Word.InsideHorizontalBorder { Val = Word.BorderValues.Single, Size = 4 }, new Word.BottomBorder { Val = Word.BorderValues.Single, Size = 4 })));
                table.Append(rows.Select(cells => new Word.TableRow(cells.Select(text => new Word.TableCell(Paragraph(text))))));
                var body = new Word.Body(above.Select(Paragraph).Cast<OpenXmlElement>().Concat(new[] { table }).Concat(below.Select(Paragraph)));
                main.Document = new Word.Document(body);
                main.Document.Save();
            }
        }

        private static Word.Paragraph Paragraph(string text)
        {
            return new Word.Paragraph(new Word.Run(new Word.Text(text ?? string.Empty)));
        }
    }
}
