// Stand-in for small helpers of the control suite (DevExpress.Utils, .DragDrop, 22.2) that the
// data-access UI (002) uses: a re-entrance lock counter, the drag cursor for removing an item, and the
// toolbox attribute. Also marks namespaces 002 names only in using directives.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Counts nested Lock calls; IsLocked while any is not yet undone by Unlock.</summary>
    public class Locker
    {
        int count;
        public bool IsLocked => count > 0;
        public void Lock() => count++;
        public void Unlock() { if (count > 0) count--; }
    }

    /// <summary>Whether a control is offered in the designer's toolbox.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DXToolboxItemAttribute : Attribute
    {
        public DXToolboxItemAttribute(bool defaultType) { DefaultType = defaultType; }
        public bool DefaultType { get; }
    }
}

namespace DevExpress.Utils.DragDrop
{
    public static class DragManager
    {
        /// <summary>The cursor shown while an item is dragged out to be removed.</summary>
        public static Cursor DragRemoveCursor => Cursors.No;
    }
}

namespace DevExpress.Skins.XtraForm { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Native.Web { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Native.Wpf.Wizard { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Native.Sql { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Design { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.DataAccess.DataModel { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.DB.Utils { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
