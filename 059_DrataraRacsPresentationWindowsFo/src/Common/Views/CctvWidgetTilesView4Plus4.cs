/*
 * Arranges sixteen widget-view documents as a four-by-four grid of equal single-cell tiles. The
 * constructor hands the widget view and the document array to the base class, and the overridden
 * properties give the grid size as four columns by four rows and report that no tile is large.
 * ModifyAndReturnDocumentsForCurrentView writes span, position and maximize settings straight onto
 * the first sixteen shared Document objects, so those settings stay on them after the call, and
 * then returns those sixteen in row-major order.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.Widget;

    /// <summary>
    /// Every tile in this layout takes exactly one cell, so there is no large document, unlike
    /// layouts where one tile spans several cells.
    /// </summary>
    internal class CctvWidgetTilesView4Plus4 : CctvWidgetTilesView
    {
        #region Constructors and Destructors

        /// <summary>
        /// The base class is given allDocuments unchanged; it is read later through AllDocuments,
        /// which must then hold at least sixteen entries.
        /// </summary>
        public CctvWidgetTilesView4Plus4(WidgetView widgetView, Document[] allDocuments)
            : base(widgetView, allDocuments)
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Together with RowsNumber this gives 4 × 4 = 16 cells, matching the sixteen documents
        /// placed below.
        /// </summary>
        protected override int ColumnsNumber => 4;

        protected override int RowsNumber => 4;

        /// <summary>
        /// False because every span set below is 1, so no tile is larger than the rest.
        /// </summary>
        public override bool IsWithLargeDocument => false;

        public override bool AllDocumentsSmall => true;

        #endregion

        #region Methods

        /// <summary>
        /// Document k goes to row k / 4 and column k % 4 with a span of one cell each way, so no
        /// two tiles share a cell. For example, index 9 gives row 9 / 4 = 2 and column 9 % 4 = 1.
        /// Any array shorter than sixteen throws IndexOutOfRangeException at the first missing
        /// index, and documents past index 15 are neither changed nor returned.
        /// </summary>
        protected override BaseDocument[] ModifyAndReturnDocumentsForCurrentView()
        {
            // Spans are reset to 1 because the shared documents may still carry larger spans from
            // an earlier layout.
            this.AllDocuments[0].ColumnSpan = 1;
            this.AllDocuments[0].RowSpan = 1;
            this.AllDocuments[0].RowIndex = 0;
            this.AllDocuments[0].ColumnIndex = 0;
            // DefaultBoolean.True turns maximizing on explicitly for this tile rather than leaving
            // it at DefaultBoolean.Default.
            this.AllDocuments[0].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[1].ColumnSpan = 1;
            this.AllDocuments[1].RowSpan = 1;
            this.AllDocuments[1].RowIndex = 0;
            this.AllDocuments[1].ColumnIndex = 1;
            this.AllDocuments[1].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[2].ColumnSpan = 1;
            this.AllDocuments[2].RowSpan = 1;
            this.AllDocuments[2].RowIndex = 0;
            this.AllDocuments[2].ColumnIndex = 2;
            this.AllDocuments[2].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[3].ColumnSpan = 1;
            this.AllDocuments[3].RowSpan = 1;
            this.AllDocuments[3].RowIndex = 0;
            this.AllDocuments[3].ColumnIndex = 3;
            this.AllDocuments[3].Properties.AllowMaximize = DefaultBoolean.True;

            // Index 4 begins the second row: RowIndex goes up to 1 and ColumnIndex starts again at
            // 0.
            this.AllDocuments[4].ColumnSpan = 1;
            this.AllDocuments[4].RowSpan = 1;
            this.AllDocuments[4].RowIndex = 1;
            this.AllDocuments[4].ColumnIndex = 0;
            this.AllDocuments[4].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[5].ColumnSpan = 1;
            this.AllDocuments[5].RowSpan = 1;
            this.AllDocuments[5].RowIndex = 1;
            this.AllDocuments[5].ColumnIndex = 1;
            this.AllDocuments[5].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[6].ColumnSpan = 1;
            this.AllDocuments[6].RowSpan = 1;
            this.AllDocuments[6].RowIndex = 1;
            this.AllDocuments[6].ColumnIndex = 2;
            this.AllDocuments[6].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[7].ColumnSpan = 1;
            this.AllDocuments[7].RowSpan = 1;
            this.AllDocuments[7].RowIndex = 1;
            this.AllDocuments[7].ColumnIndex = 3;
            this.AllDocuments[7].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[8].ColumnSpan = 1;
            this.AllDocuments[8].RowSpan = 1;
            this.AllDocuments[8].RowIndex = 2;
            this.AllDocuments[8].ColumnIndex = 0;
            this.AllDocuments[8].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[9].ColumnSpan = 1;
            this.AllDocuments[9].RowSpan = 1;
            this.AllDocuments[9].RowIndex = 2;
            this.AllDocuments[9].ColumnIndex = 1;
            this.AllDocuments[9].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[10].ColumnSpan = 1;
            this.AllDocuments[10].RowSpan = 1;
            this.AllDocuments[10].RowIndex = 2;
            this.AllDocuments[10].ColumnIndex = 2;
            this.AllDocuments[10].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[11].ColumnSpan = 1;
            this.AllDocuments[11].RowSpan = 1;
            this.AllDocuments[11].RowIndex = 2;
            this.AllDocuments[11].ColumnIndex = 3;
            this.AllDocuments[11].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[12].ColumnSpan = 1;
            this.AllDocuments[12].RowSpan = 1;
            this.AllDocuments[12].RowIndex = 3;
            this.AllDocuments[12].ColumnIndex = 0;
            this.AllDocuments[12].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[13].ColumnSpan = 1;
            this.AllDocuments[13].RowSpan = 1;
            this.AllDocuments[13].RowIndex = 3;
            this.AllDocuments[13].ColumnIndex = 1;
            this.AllDocuments[13].Properties.AllowMaximize = DefaultBoolean.True;

            this.AllDocuments[14].ColumnSpan = 1;
            this.AllDocuments[14].RowSpan = 1;
            this.AllDocuments[14].RowIndex = 3;
            this.AllDocuments[14].ColumnIndex = 2;
            this.AllDocuments[14].Properties.AllowMaximize = DefaultBoolean.True;

            // Index 15 fills the last cell, row 3 and column 3, which completes the grid.
            this.AllDocuments[15].ColumnSpan = 1;
            this.AllDocuments[15].RowSpan = 1;
            this.AllDocuments[15].RowIndex = 3;
            this.AllDocuments[15].ColumnIndex = 3;
            this.AllDocuments[15].Properties.AllowMaximize = DefaultBoolean.True;
            
            // The returned array holds the same document objects that were just changed, not
            // copies, in the order they were placed: rows top to bottom, and left to right within
            // each row.
            return new[]
                {
                    this.AllDocuments[0],
                    this.AllDocuments[1],
                    this.AllDocuments[2],
                    this.AllDocuments[3],
                    this.AllDocuments[4],
                    this.AllDocuments[5],
                    this.AllDocuments[6],
                    this.AllDocuments[7],
                    this.AllDocuments[8],
                    this.AllDocuments[9],
                    this.AllDocuments[10],
                    this.AllDocuments[11],
                    this.AllDocuments[12],
                    this.AllDocuments[13],
                    this.AllDocuments[14],
                    this.AllDocuments[15]
                };
        }

        #endregion
    }
}
