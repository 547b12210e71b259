/*
 * Tree node assignment view with its events handler retyped to its own events interface. No state
 * is kept here, and the tree view goes to TreeNodeAssignView.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AlarmZoneArmingPointsAccessPointTreeNodeAssignView : TreeNodeAssignView,
                                                                  IAlarmZoneArmingPointsAccessPointTreeNodeAssignView
{
    #region Constructors

    public AlarmZoneArmingPointsAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The getter casts the base-held handler to this interface. It throws only when a handler of
    /// another type was stored through the base property.
    /// </summary>
    public new IAlarmZoneArmingPointsAccessPointTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAlarmZoneArmingPointsAccessPointTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
