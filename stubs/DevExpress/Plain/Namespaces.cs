// Stand-in for namespaces of the control suite (22.2) that the code names only in using directives:
// none of their types is used, so each holds one empty marker class that makes the namespace exist.

namespace DevExpress.Data.Helpers { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Data.Internal { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.LookAndFeel.Design { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Map.Kit { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Mvvm.Native { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Office.Extensions { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Printing.Core { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.RichEdit.Layout { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Utils.Design { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing.Helpers { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Utils.Helpers { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Utils.Text { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Xpf.CodeView { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Alerter { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Controls { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Localization { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Container { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Filter { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Helpers { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Handler { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization.Controls { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraMap.Commands { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Configuration { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Native.Layout { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Fields { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Backup { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Commands { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Tools { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }

namespace DevExpress.Data.Browsing.Design
{
    /// <summary>The designer-host service that gives the data context of a report designer.</summary>
    public interface IDataContextService { }
}

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>The value type of an unbound tree list column.</summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
