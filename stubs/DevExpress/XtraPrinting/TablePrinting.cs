// Stand-in for the print previews of the control suite's grid and layout control (version 22.2): what they show
// is printed as a plain table (a title, the column captions, then a row a line) on as many pages as the rows need,
// by a System.Drawing.Printing.PrintDocument; a report adds a line under the title (who made it and when) and a
// footer on each page. The preview window draws the document's pages itself: Mono's
// PreviewPrintController (and so its PrintPreviewDialog) refuses to run where no printer is installed. Its Print
// button prints the document where one is.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace DevExpress.XtraPrinting
{
    /// <summary>A plain table to print: a title over the first page, the column captions atop each page and a row a line.</summary>
    public class TablePrintDocument : PrintDocument
    {
        /// <summary>The size of a preview page (A4) and its margins, in hundredths of an inch.</summary>
        public static readonly Size PreviewPageSize = new Size(827, 1169);
        const int PreviewMargin = 60;

        // made once: fonts left to Mono's finalizer thread race the UI thread's in libgdiplus
        static readonly Font font = new Font(FontFamily.GenericSansSerif, 9f);
        static readonly Font boldFont = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold);
        static readonly Font titleFont = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold);
        readonly int[] widths;
        int nextRow;

        /// <param name="columns">The column captions, or null where the table has no header.</param>
        /// <param name="widths">The columns' relative widths.</param>
        public TablePrintDocument(string title, IList<string> columns, IList<int> widths, IList<string[]> rows)
        {
            Title = title ?? string.Empty;
            Columns = columns;
            Rows = rows;
            this.widths = widths.Select(w => Math.Max(1, w)).ToArray();
            DocumentName = Title;
        }

        public string Title { get; set; }
        /// <summary>A line under the title (a report's author and date), and a line at the foot of each page.</summary>
        public string Subtitle { get; set; } = string.Empty;
        public string Footer { get; set; } = string.Empty;
        /// <summary>A picture under the rows (a report's), fit to the rest of the last page.</summary>
        public Image Picture { get; set; }
        public IList<string> Columns { get; }
        public IList<string[]> Rows { get; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            nextRow = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            var g = e.Graphics;
            var bounds = e.MarginBounds;
            float y = bounds.Top;
            if (nextRow == 0 && Title.Length > 0)
            {
                g.DrawString(Title, titleFont, Brushes.Black, bounds.Left, y);
                y += titleFont.GetHeight(g) * 1.5f;
                if (Subtitle.Length > 0)
                {
                    g.DrawString(Subtitle, font, Brushes.Black, bounds.Left, y);
                    y += font.GetHeight(g) * 2;
                }
            }
            if (Footer.Length > 0)
            {
                g.DrawString(Footer, font, Brushes.Black, bounds.Left, bounds.Bottom - font.GetHeight(g));
                bounds = new Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height - (int)(font.GetHeight(g) * 2));
            }
            var lineHeight = font.GetHeight(g) + 6;
            if (Columns != null)
            {
                DrawRow(g, Columns, boldFont, bounds, y, lineHeight);
                y += lineHeight;
                g.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
            }
            // a page too short for a line still prints one, so the rows always come to an end
            for (var printed = 0; nextRow < Rows.Count && (printed == 0 || y + lineHeight <= bounds.Bottom); printed++)
            {
                DrawRow(g, Rows[nextRow++], font, bounds, y, lineHeight);
                y += lineHeight;
                g.DrawLine(Pens.Gray, bounds.Left, y, bounds.Right, y);
            }
            e.HasMorePages = nextRow < Rows.Count;
            if (!e.HasMorePages && Picture != null && y < bounds.Bottom)
            {
                var scale = Math.Min(1f, Math.Min(bounds.Width / (float)Picture.Width, (bounds.Bottom - y) / Picture.Height));
                g.DrawImage(Picture, bounds.Left, y, Picture.Width * scale, Picture.Height * scale);
            }
        }

        void DrawRow(Graphics g, IList<string> cells, Font cellFont, Rectangle bounds, float y, float lineHeight)
        {
            var total = (float)widths.Sum();
            float x = bounds.Left;
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            {
                for (var i = 0; i < widths.Length && i < cells.Count; i++)
                {
                    var width = bounds.Width * widths[i] / total;
                    g.DrawString(cells[i] ?? string.Empty, cellFont, Brushes.Black, new RectangleF(x + 2, y, Math.Max(0, width - 4), lineHeight), format);
                    x += width;
                }
            }
        }

        /// <summary>Prints the pages on images of the preview page size (at 100 dots an inch), as a preview needs no printer.</summary>
        public IList<Image> PreviewPages()
        {
            var pages = new List<Image>();
            OnBeginPrint(new PrintEventArgs());
            var margins = new Rectangle(PreviewMargin, PreviewMargin, PreviewPageSize.Width - 2 * PreviewMargin, PreviewPageSize.Height - 2 * PreviewMargin);
            PrintPageEventArgs args;
            do
            {
                var page = new Bitmap(PreviewPageSize.Width, PreviewPageSize.Height);
                page.SetResolution(100, 100);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    args = new PrintPageEventArgs(g, margins, new Rectangle(Point.Empty, PreviewPageSize), DefaultPageSettings);
                    OnPrintPage(args);
                }
                pages.Add(page);
            }
            while (args.HasMorePages && !args.Cancel);
            OnEndPrint(new PrintEventArgs());
            return pages;
        }
    }

    /// <summary>The print preview window: the document's pages one below another, Print (where a printer is installed) and Close.</summary>
    public class TablePreviewForm : Form
    {
        public TablePreviewForm(TablePrintDocument document)
        {
            Document = document;
            Pages = document.PreviewPages();
            Text = document.Title.Length > 0 ? document.Title : "Print Preview";
            Size = new Size(TablePrintDocument.PreviewPageSize.Width + 80, 900);
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
            foreach (var page in Pages)
            {
                pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(16) });
            }
            var print = new Button { Text = "Print", Dock = DockStyle.Left, Enabled = document.PrinterSettings.IsValid };
            print.Click += (s, e) => Document.Print();
            var close = new Button { Text = "Close", Dock = DockStyle.Left };
            close.Click += (s, e) => Close();
            CancelButton = close;
            var bar = new Panel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(4) };
            bar.Controls.Add(close);
            bar.Controls.Add(print);
            Controls.Add(pages);
            Controls.Add(bar);
            FormClosed += (s, e) => { foreach (var page in Pages) page.Dispose(); Document.Dispose(); };
        }

        public TablePrintDocument Document { get; }
        public IList<Image> Pages { get; }

        /// <summary>Shows the preview of the document, owned by the window of the control it prints and closed with it.</summary>
        public static void Show(TablePrintDocument document, Control printed)
        {
            var preview = new TablePreviewForm(document);
            var owner = printed?.TopLevelControl as Form;
            if (owner != null)
            {
                // Mono leaves an owned window open when its owner closes
                FormClosedEventHandler closeWithOwner = (s, e) => preview.Close();
                owner.FormClosed += closeWithOwner;
                preview.FormClosed += (s, e) => owner.FormClosed -= closeWithOwner;
            }
            preview.Show(owner);
        }
    }

    /// <summary>The tables the grid's and the layout control's previews print.</summary>
    public static class PrintedTables
    {
        /// <summary>What a grid or layout control prints, or the first of them that the control holds (null: none).</summary>
        public static TablePrintDocument Of(Control component)
        {
            if (component is GridControl grid) return grid.MainView is ColumnView view ? Of(view) : null;
            if (component is LayoutControl layout) return Of(layout);
            return component?.Controls.Cast<Control>().Select(Of).FirstOrDefault(document => document != null);
        }

        /// <summary>What a grid view shows: its visible columns in their order under their captions, its rows as filtered and sorted; titled by
        /// the view's caption, else by its window's.</summary>
        public static TablePrintDocument Of(ColumnView view)
        {
            var columns = view.VisibleColumns.Where(c => c.OptionsColumn.Printable != DevExpress.Utils.DefaultBoolean.False).ToList();
            var rows = Enumerable.Range(0, view.RowCount)
                .Select(handle => columns.Select(c => view.GetRowCellValue(handle, c) is Image ? string.Empty : view.GetRowCellDisplayText(handle, c)).ToArray())
                .ToList();
            var title = string.IsNullOrEmpty(view.ViewCaption) ? view.GridControl?.FindForm()?.Text : view.ViewCaption;
            return new TablePrintDocument(title, columns.Select(c => c.OptionsColumn.ShowCaption ? c.GetCaption() : string.Empty).ToList(), columns.Select(c => c.Width).ToList(), rows);
        }

        /// <summary>What a layout control shows: the caption and value of each editor it shows (that has either), one a line; titled by its window's caption.</summary>
        public static TablePrintDocument Of(LayoutControl layout)
        {
            var rows = layout.Items.OfType<LayoutControlItem>().Where(i => i.Control is BaseEdit && Shown(i))
                .Select(i => new[] { i.TextVisible && i.Text.Length > 0 ? i.Text : i.Control is CheckEdit ? i.Control.Text : string.Empty, ((BaseEdit)i.Control).DisplayText })
                .Where(row => row.Any(text => text.Length > 0))
                .ToList();
            return new TablePrintDocument(layout.FindForm()?.Text, null, new[] { 1, 2 }, rows);
        }

        static bool Shown(BaseLayoutItem item) => item.Visible && (item.Parent == null || Shown(item.Parent));
    }
}
