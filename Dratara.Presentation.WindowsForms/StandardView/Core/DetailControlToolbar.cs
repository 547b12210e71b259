/*
 * Builds the toolbar of a view that shows one object on the bar that BaseToolbar creates. Each
 * standard button gets a fixed group index, and InsertLink places it by that index. Each button's
 * click is raised again as an event of the toolbar. The properties read and write the caption,
 * image and visibility of these buttons.
 */
using System.Drawing;
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The toolbar of a details view (or of another view that shows one object): edit, delete,
    /// refresh, print and help, then the view's own items; each button raises its click event.
    /// </summary>
    public class DetailControlToolbar : BaseToolbar
    {
        public BarButtonItem btnEdit;
        public BarButtonItem btnDelete;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnPrint;
        public BarButtonItem btnReport;
        public BarButtonItem btnHelp;

        public DetailControlToolbar()
        {
            Name = "DetailControlToolbar";
            // Indices 1 to 5 keep this order. A view's own item with index 3 goes after Refresh
            // and before Print, because InsertLink counts the three links with index 3 or lower
            // and inserts at position 3.
            btnEdit = CreateButton("btnEdit", "Edit", 1);
            btnDelete = CreateButton("btnDelete", "Delete", 2);
            btnRefresh = CreateButton("btnRefresh", "Refresh", 3);
            // Refresh, Print, Report and Help start hidden, and a view shows them through the
            // visibility properties or the public fields.
            btnRefresh.Visibility = BarItemVisibility.Never;
            btnPrint = CreateButton("btnPrint", "Print", 4);
            btnPrint.Visibility = BarItemVisibility.Never;
            btnReport = CreateButton("btnReport", "Report", 5);
            btnReport.Visibility = BarItemVisibility.Never;
            // With index int.MaxValue, Help comes after every standard button. A later item with
            // the same index, such as AddStaticItem's default, is inserted after it, since equal
            // indices count as lower.
            btnHelp = AddBarButton("btnHelp", "Help", int.MaxValue, null, false, BarItemLinkAlignment.Right);
            btnHelp.Visibility = BarItemVisibility.Never;
            // The handlers pass the toolbar rather than the button as sender. With no subscriber,
            // the ?. makes a click do nothing.
            btnEdit.ItemClick += (s, e) => EditButtonClick?.Invoke(this, e);
            btnDelete.ItemClick += (s, e) => DeleteButtonClick?.Invoke(this, e);
            btnRefresh.ItemClick += (s, e) => RefreshButtonClick?.Invoke(this, e);
            btnPrint.ItemClick += (s, e) => PrintButtonClick?.Invoke(this, e);
            btnReport.ItemClick += (s, e) => ReportButtonClick?.Invoke(this, e);
            btnHelp.ItemClick += (s, e) => HelpButtonClick?.Invoke(this, e);
        }

        public event ItemClickEventHandler EditButtonClick;
        public event ItemClickEventHandler DeleteButtonClick;
        public event ItemClickEventHandler RefreshButtonClick;
        public event ItemClickEventHandler PrintButtonClick;
        public event ItemClickEventHandler ReportButtonClick;
        public event ItemClickEventHandler HelpButtonClick;

        public string EditButtonCaption { get => btnEdit.Caption; set => btnEdit.Caption = value; }
        public Image EditButtonGlyph { get => btnEdit.Glyph; set => btnEdit.Glyph = value; }
        public BarItemVisibility EditButtonVisibility { get => btnEdit.Visibility; set => btnEdit.Visibility = value; }

        public string DeleteButtonCaption { get => btnDelete.Caption; set => btnDelete.Caption = value; }
        public Image DeleteButtonGlyph { get => btnDelete.Glyph; set => btnDelete.Glyph = value; }
        public BarItemVisibility DeleteButtonVisibility { get => btnDelete.Visibility; set => btnDelete.Visibility = value; }

        public string RefreshButtonCaption { get => btnRefresh.Caption; set => btnRefresh.Caption = value; }
        public Image RefreshButtonGlyph { get => btnRefresh.Glyph; set => btnRefresh.Glyph = value; }
        public BarItemVisibility RefreshButtonVisibility { get => btnRefresh.Visibility; set => btnRefresh.Visibility = value; }

        public string PrintButtonCaption { get => btnPrint.Caption; set => btnPrint.Caption = value; }
        public Image PrintButtonGlyph { get => btnPrint.Glyph; set => btnPrint.Glyph = value; }
        public BarItemVisibility PrintButtonVisibility { get => btnPrint.Visibility; set => btnPrint.Visibility = value; }

        /// <summary>
        /// Report only has a caption property here, so its image and visibility are set through the
        /// btnReport field.
        /// </summary>
        public string ReportButtonCaption { get => btnReport.Caption; set => btnReport.Caption = value; }

        public string HelpButtonCaption { get => btnHelp.Caption; set => btnHelp.Caption = value; }
        public Image HelpButtonGlyph { get => btnHelp.Glyph; set => btnHelp.Glyph = value; }
        public BarItemVisibility HelpButtonVisibility { get => btnHelp.Visibility; set => btnHelp.Visibility = value; }
    }
}
