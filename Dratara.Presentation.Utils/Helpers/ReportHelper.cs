using System.Collections;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Reports the views print of what they show.
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>A landscape page with the map's name over the picture of the map, fit to the page.</summary>
        public static XtraReport CreateMapImageReport(Image mapImage, string mapName)
        {
            var report = new XtraReport { Landscape = true };
            var width = report.PageHeight - report.Margins.Left - report.Margins.Right;
            var header = new ReportHeaderBand { HeightF = 40 };
            header.Controls.Add(new XRLabel { Text = mapName, WidthF = width, Height = 30 });
            var detail = new DetailBand { HeightF = report.PageWidth - report.Margins.Top - report.Margins.Bottom - 40 };
            detail.Controls.Add(new XRPictureBox { Image = mapImage, Sizing = ImageSizeMode.ZoomImage, WidthF = width, Height = detail.Height });
            report.Bands.AddRange(new Band[] { header, detail });
            return report;
        }

        /// <summary>
        /// Shows the preview of a report of the grid's rows, one line a row, under the header and over the footer,
        /// who made it and when.
        /// </summary>
        public static void ShowReport(GridControl gridControl, UserLookAndFeel lookAndFeel, string reportHeader, string reportFooter,
            string reportCreatedBy, string reportDateText)
        {
            var report = new XtraReport();
            var width = report.PageWidth - report.Margins.Left - report.Margins.Right;
            var header = new ReportHeaderBand { HeightF = 40 };
            header.Controls.Add(new XRLabel { Text = reportHeader, WidthF = width, Height = 30 });
            var lines = ((gridControl.DataSource as IEnumerable)?.Cast<object>().Select(row => row.ToString()) ?? Enumerable.Empty<string>())
                .Concat(new[] { reportFooter, reportCreatedBy, reportDateText }).ToList();
            var detail = new DetailBand { HeightF = 20 * lines.Count };
            for (var i = 0; i < lines.Count; i++)
            {
                detail.Controls.Add(new XRLabel { Text = lines[i], WidthF = width, Height = 20, Location = new Point(0, 20 * i) });
            }
            report.Bands.AddRange(new Band[] { header, detail });
            report.ShowPreview();
        }
    }
}
