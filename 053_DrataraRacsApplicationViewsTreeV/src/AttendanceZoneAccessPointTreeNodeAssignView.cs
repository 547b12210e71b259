/*
 * Tree node assignment view whose one addition is a handler property retyped to its own events
 * interface. Construction is delegated to the base class.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AttendanceZoneAccessPointTreeNodeAssignView : TreeNodeAssignView,
                                                           IAttendanceZoneAccessPointTreeNodeAssignView
{
    #region Constructors

    public AttendanceZoneAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The setter writes the shared base handler. The getter casts it back, giving null when unset
    /// and an InvalidCastException for a handler of another interface.
    /// </summary>
    public new IAttendanceZoneAccessPointTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAttendanceZoneAccessPointTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
