// The visits and users reports' export files: PDF pages drawn by SkiaSharp, an XLSX sheet and a DOCX document written with the
// Open XML SDK.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SkiaSharp;
using Sheet = DocumentFormat.OpenXml.Spreadsheet;
using Word = DocumentFormat.OpenXml.Wordprocessing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Writes a report: lines above a table (its first row the captions), lines below.</summary>
    internal static class VisitsReportExport
    {
        /// <summary>
        /// The grid's shown rows under the header, who made it and when, and the column captions, over the footer, in the format
        /// (pdf, xlsx, docx; else text, a line a row and the cells apart by tabs).
        /// </summary>
        public static void Write(GridView gridView, string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText, string exportFormat, string path)
        {
            var columns = gridView.Columns.Cast<GridColumn>().Where(column => column.Visible).OrderBy(column => column.VisibleIndex).ToList();
            var rows = new List<string[]> { columns.Select(column => column.GetCaption()).ToArray() };
            for (var row = 0; row < gridView.RowCount; row++)
            {
                rows.Add(columns.Select(column => gridView.GetRowCellDisplayText(row, column)).ToArray());
            }
            var above = new[] { reportHeader, reportCreatedBy + " " + reportDateText };
            var below = string.IsNullOrEmpty(reportFooter) ? new string[0] : new[] { reportFooter };
            switch (exportFormat)
            {
                case "pdf":
                    WritePdf(path, above, rows, below);
                    break;
                case "xlsx":
                    WriteXlsx(path, above, rows, below);
                    break;
                case "docx":
                    WriteDocx(path, above, rows, below);
                    break;
                default:
                    File.WriteAllLines(path, above.Concat(rows.Select(cells => string.Join("\t", cells))).Concat(below));
                    break;
            }
        }

        /// <summary>A4 pages in landscape, a line a row, each column as wide as its text; the captions under the title lines and atop each page the rows go on to.</summary>
        public static void WritePdf(string path, IList<string> above, IList<string[]> rows, IList<string> below)
        {
            const float width = 842, height = 595, margin = 36, line = 16, gap = 8;
            using (var stream = File.Create(path))
            using (var document = SKDocument.CreatePdf(stream))
            using (var paint = new SKPaint { TextSize = 10, IsAntialias = true, Typeface = SKTypeface.FromFamilyName("sans-serif") })
            {
                // each column as wide as its widest text, all narrowed alike where the page is too narrow (a cell is cut at its column's end)
                var columns = rows[0].Length;
                var widths = Enumerable.Range(0, columns).Select(i => rows.Max(cells => i < cells.Length ? paint.MeasureText(cells[i] ?? string.Empty) : 0) + gap).ToArray();
                var scale = System.Math.Min(1, (width - 2 * margin) / System.Math.Max(1, widths.Sum()));
                var lefts = Enumerable.Range(0, columns).Select(i => margin + widths.Take(i).Sum() * scale).ToArray();
                void DrawRow(SKCanvas canvas, string[] cells, float y)
                {
                    for (var i = 0; i < cells.Length && i < columns; i++)
                    {
                        canvas.Save();
                        canvas.ClipRect(new SKRect(lefts[i], y - line, lefts[i] + widths[i] * scale - gap / 2, y + line / 2));
                        canvas.DrawText(cells[i] ?? string.Empty, lefts[i], y, paint);
                        canvas.Restore();
                    }
                }

                // the title lines, a blank line, the captions and rows, the lines below; a page the rows go on to starts with the captions
                var first = above.Count + 1;
                var lines = above.Select(text => new[] { text }).Concat(new[] { new string[0] }).Concat(rows).Concat(below.Select(text => new[] { text })).ToList();
                var next = 0;
                do
                {
                    var canvas = document.BeginPage(width, height);
                    var y = margin + line;
                    if (next > first && next < first + rows.Count)
                    {
                        DrawRow(canvas, rows[0], y);
                        y += line;
                    }
                    for (; next < lines.Count && y <= height - margin; next++, y += line)
                    {
                        if (next >= first && next < first + rows.Count)
                        {
                            DrawRow(canvas, lines[next], y);
                        }
                        else if (lines[next].Length > 0)
                        {
                            canvas.DrawText(lines[next][0] ?? string.Empty, margin, y, paint);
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
