/*
 * Gives a DevExpress top-margin band a watermark property that the report designer shows under a
 * localized "background" title, edits with the watermark editor and serializes by content. The
 * band creates its watermark on construction and disposes of it with itself.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms {
    public class CardTemplateDisplayNameAttribute : DisplayNameAttribute {
        public CardTemplateDisplayNameAttribute(string key)
            : base() {
            // Only the "background" key sets a display name; any other key leaves the base value
            // in place.
            if (key == "background")
                DisplayNameValue = CardTemplateDesignerLocalization.PropertyTitleBackground;
        }
    }
    
    public class CardTemplateDesignBand : TopMarginBand {
        private XRWatermark _watermark;

        [CardTemplateDisplayName("background")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor("DevExpress.XtraReports.Design.XRWatermarkEditor,DevExpress.XtraReports.v22.2.Extensions", typeof(UITypeEditor))]
        [DevExpress.XtraReports.SRCategory((DevExpress.XtraReports.Localization.ReportStringId)175)]
        [RefreshProperties(RefreshProperties.All)]
        [XtraSerializableProperty((XtraSerializationVisibility)5)]
        public XRWatermark Watermark {
            get { return _watermark; }
            set { _watermark = value; }
        }
        
        public CardTemplateDesignBand() {
            // Created up front so that content serialization has an instance to fill.
            _watermark = new XRWatermark();
        }

        protected override void Dispose(bool disposing) {
            ((PageWatermark)Watermark).Dispose();
            base.Dispose(disposing);
        }
    }
}
