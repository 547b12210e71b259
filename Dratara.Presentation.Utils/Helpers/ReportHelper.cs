using System.Drawing;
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
    }
}
