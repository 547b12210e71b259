// The plainest working form of the base of the CCTV monitor's tile arrangements, which no file holds.
using DevExpress.XtraBars.Docking2010.Views;
using WidgetView = DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView;
using Document = DevExpress.XtraBars.Docking2010.Views.Widget.Document;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// An arrangement of the monitor's tiles on its widget view: the size of its grid, whether one tile is larger than
    /// the others, and where each of the documents goes.
    /// </summary>
    internal abstract class CctvWidgetTilesView
    {
        protected CctvWidgetTilesView(WidgetView widgetView, Document[] allDocuments)
        {
            AllDocuments = allDocuments;
        }

        protected Document[] AllDocuments { get; }

        protected abstract int ColumnsNumber { get; }

        protected abstract int RowsNumber { get; }

        public abstract bool IsWithLargeDocument { get; }

        public abstract bool AllDocumentsSmall { get; }

        /// <summary>Places the documents of this arrangement and returns them in their order.</summary>
        protected abstract BaseDocument[] ModifyAndReturnDocumentsForCurrentView();
    }
}
