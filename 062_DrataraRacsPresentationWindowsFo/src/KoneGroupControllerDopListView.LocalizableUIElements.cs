/*
 * Holds the localized captions for the DOP list grid as plain auto-properties. InitGridColumns
 * reads them when it builds the columns, so a value assigned after that does not reach a column
 * that already exists.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerDopListView : IKoneGroupControllerDopListViewLocalizableElements
    {
        public string GridColumnDopIdCaption { get; set; }
        public string GridColumnDopFloorIdCaption { get;set; }
        public string GridColumnDopNameCaption { get; set; }
        public string GridColumnOperationTimeoutCaption { get; set; }
        public string GridColumnAuditRecordCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnAccessPointCaption { get; set; }

        public string GridColumnEnableDefaultAccessMaskCaption { get; set; }
    }
}
