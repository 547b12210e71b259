/*
 * Builds a report whose page has a fixed card size: 560 by 870 report units when vertical and 870
 * by 560 otherwise. The generated bands are replaced by a single CardTemplateDesignBand of the
 * same size. The size is held by repetition: Loaded reapplies it once the designer has loaded, and
 * two 300 ms Windows Forms timers, ticking on the UI thread, keep restoring it. One timer snaps
 * page size and margins back, and the other pulls oversized or overhanging controls back inside
 * the page height. GetPicture exports the page as PNG bytes at 300 dpi, and Dispose detaches and
 * disposes the timers and the band.
 */
using DevExpress.XtraReports.UI;
using Dratara.Infrastructure.Utils.Helpers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms
{
    public class CardTemplateReport : XtraReport
    {
        /// <summary>
        /// Shared by the constructor, Loaded, the page timer and GetPicture. It is zero on three
        /// sides, and its top margin equals the page height.
        /// </summary>
        private Margins _margins;

        /// <summary>
        /// The Call sizes are landscape, and the Poster sizes are the same pair swapped for
        /// portrait.
        /// </summary>
        private const int _masterWidthCall = 870;
        private const int _masterHeightCall = 560;
        private const int _masterWidthPoster = 560;
        private const int _masterHeightPoster = 870;
        private int masterWidth;
        private int masterHeight;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        public DetailBand Detail;
        public CardTemplateDesignBand TemplateDesignBand { get; private set; }
        private System.Windows.Forms.Timer _timerCheckWitdth = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer _timerCheckElementSize = new System.Windows.Forms.Timer();

        public CardTemplateReport(bool verticalOrientation)
        {
            // Must run first, because the following lines resize and remove the bands it creates;
            // SetVerticalOrientation must then run before anything reads masterWidth or
            // masterHeight.
            InitializeComponent();
            SetVerticalOrientation(verticalOrientation);
            this.PageSize = new Size(masterWidth, masterHeight);

            //top margin
            this.TopMargin.Width = masterWidth;
            this.TopMargin.Height = masterHeight;

            // Together with the next two removals, this leaves the template band, added below, as
            // the report's only band.
            this.Bands.Remove(Detail);
            this.Bands.Remove(BottomMargin);
            this.Bands.Remove(TopMargin);

            _margins = new Margins(0, 0, masterHeight, 0);
            this.Margins = _margins;
            this.DrawWatermark = true;

            TemplateDesignBand = new CardTemplateDesignBand();
            TemplateDesignBand.Width = masterWidth;
            TemplateDesignBand.Height = masterHeight;

            this.Bands.Add(TemplateDesignBand);

            this.DesignerOptions.ShowExportWarnings = true;
            this.DesignerOptions.ShowPrintingWarnings = true;

            _timerCheckWitdth.Tick += new EventHandler(CheckPagweWidth);
            _timerCheckWitdth.Interval = 300;
            _timerCheckWitdth.Start();

            _timerCheckElementSize.Tick += new EventHandler(CheckElementsSize);
            _timerCheckElementSize.Interval = 300;
            _timerCheckElementSize.Start();
            this.DesignerLoaded += Loaded;

        }

        /// <summary>
        /// Only sets the two size fields and leaves _margins as it was built. When called after
        /// construction, the page timer applies the new page and band size on its next tick.
        /// </summary>
        public void SetVerticalOrientation(bool verticalOrientation)
        {
            if (verticalOrientation)
            {
                masterWidth = _masterWidthPoster;
                masterHeight = _masterHeightPoster;
            }
            else
            {
                masterWidth = _masterWidthCall;
                masterHeight = _masterHeightCall;
            }

        }

        void Loaded(object sender, DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e)
        {
            // The fixed layout is reapplied as a single batched update once the designer has
            // finished loading.
            this.BeginUpdate();
            this.Margins = _margins;
            this.PageWidth = masterWidth;
            this.PageHeight = masterHeight;
            this.TemplateDesignBand.Width = masterWidth;
            this.TemplateDesignBand.Height = masterHeight;
            this.EndUpdate();
        }

        private void CheckElementsSize(object o, EventArgs e)
        {
            if (this.Report.Bands[BandKind.Detail].Controls != null)
            {
                foreach (var element in this.Report.Bands[BandKind.Detail].Controls.Cast<XRControl>())
                {
                    // For example, with a height of 560, a control at Y 500 that is 100 tall ends
                    // at 600, so it gets moved up to Y 460.
                    if ((element.Location.Y + element.Size.Height) > masterHeight)
                    {
                        if (element.ControlType == "XRPictureBox")
                        {
                            var xrPictureBox = (XRPictureBox)element;
                            // An AutoSize picture is switched to StretchImage, so its image scales
                            // to the box instead of the box following the image.
                            if (xrPictureBox.Sizing == DevExpress.XtraPrinting.ImageSizeMode.AutoSize)
                            {
                                xrPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                            }
                        }

                        element.Location = new Point(element.Location.X, masterHeight - element.Height);
                        // A control taller than the page, for example 700 against 560, is cut to
                        // 560 and placed at Y 0.
                        if (element.Size.Height > masterHeight)
                        {
                            element.Size = new Size(element.Width, masterHeight);
                            element.Location = new Point(element.Location.X, 0);
                        }
                    }
                }
            }
        }

        void CheckPagweWidth(object myObject, EventArgs myEventArgs)
        {
            // If any one of the six values differs, all of them are written back together.
            if (this.PageWidth != masterWidth || this.PageHeight != masterHeight || this.Margins.Top != _margins.Top || this.Margins.Bottom != _margins.Bottom || _margins.Left != this.Margins.Left || _margins.Right != this.Margins.Right)
            {
                this.TemplateDesignBand.Width = masterWidth;
                this.TemplateDesignBand.Height = masterHeight;
                this.Margins = _margins;
                this.PageHeight = masterHeight;
                this.PageWidth = masterWidth;
            }
        }

        public byte[] GetPicture()
        {
            // When the report has no labels and no picture boxes, a 10 by 10 borderless label is
            // added to the first band, so the exported page always contains a control.
            if (!this.AllControls<XRLabel>().Any() && !this.AllControls<XRPictureBox>().Any())
            {
                var empy = new XRLabel();
                empy.Size = new System.Drawing.Size(10, 10);
                empy.BorderWidth = 0;
                empy.KeepTogether = true;
                this.Bands[0].Controls.Add(empy);
            }

            // A single PNG, rasterized at 300 dpi, with no page border and with transparency kept.
            DevExpress.XtraPrinting.ImageExportOptions imageOptions = new DevExpress.XtraPrinting.ImageExportOptions(ImageFormat.Png) { ExportMode = DevExpress.XtraPrinting.ImageExportMode.SingleFilePageByPage, PageBorderWidth = 0, RasterizeImages = true, RetainBackgroundTransparency = true, Resolution = 300, TextRenderingMode = DevExpress.XtraPrinting.TextRenderingMode.SystemDefault };

            var stream = new MemoryStream();

            this.Margins = _margins;
            // The export page is one unit taller than the master height; on its next tick, the
            // page timer finds PageHeight different and sets it back.
            this.PageSize = new Size(masterWidth, masterHeight + 1);
            MemoryHelper.CleanOnDemand();
            this.ExportToImage(stream, imageOptions);
            return stream.ToArray();
        }

        private void PictureBox_BeforePrint(object sender, CancelEventArgs e)
        {
            var pb = sender as XRPictureBox;
            Image old = pb.Image;

            Bitmap src = new Bitmap(pb.Width, pb.Height);

            // The ellipse starts at 1/64 of the box size and spans one third of it; for a 300 by
            // 300 box, it is (4, 4, 100, 100).
            Rectangle r = new Rectangle((src.Width / 64), (src.Height / 64), (src.Width / 3), (src.Height / 3));

            using (Graphics g = Graphics.FromImage(src))
            using (Pen p = new Pen(pb.BorderColor, pb.BorderWidth))
            {
                GraphicsPath path = new GraphicsPath();
                path.AddEllipse(r);
                Region region = new Region(path);

                g.DrawPath(p, path);
                // Clipping to the ellipse makes the old image show only inside it; the border is
                // then drawn again over the image edge.
                g.SetClip(region, CombineMode.Replace);
                g.DrawImage(old, r);
                g.DrawEllipse(p, r);
            }

            pb.Image = src;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timers are stopped and unhooked before they are disposed, so no tick can reach a
            // report that is being disposed.
            this._timerCheckWitdth.Tick -= new EventHandler(CheckPagweWidth);
            this._timerCheckWitdth.Stop();
            this._timerCheckWitdth.Dispose();

            this._timerCheckElementSize.Tick -= new EventHandler(CheckElementsSize);
            this._timerCheckElementSize.Stop();
            this._timerCheckElementSize.Dispose();

            this.TemplateDesignBand.Dispose();
            this.DataSource = null;
            this.DesignerLoaded -= Loaded;
            GC.SuppressFinalize(this);
            base.Dispose(disposing);
        }

        public event EventHandler PageSizeChanged;

        protected virtual void OnPageSizeChanged(EventArgs e)
        {
            // The delegate is copied to a local, so a handler removed between the null check and
            // the call cannot cause a null invocation.
            EventHandler handler = this.PageSizeChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();

            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 300F;
            this.Detail.KeepTogether = true;

            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.MultiColumn.ColumnWidth = 909.32F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 540F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.Clear();
            this.ReportHeader.Height = 42;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CardTemplateReport
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            this.DesignerOptions.ShowDesignerHints = false;
            this.DesignerOptions.ShowPrintingWarnings = false;
            this.Dpi = 254F;
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 540F, 0F);
            this.PageHeight = 540;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 10;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.Version = "14.1";

            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
