/*
 * Tree node assignment view that retypes the inherited events handler to its own events interface.
 * It forwards the tree view to the base constructor and keeps no state.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationAlarmSystemVirtualTerminalTreeNodeAssignView : TreeNodeAssignView,
                                                               IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignView
{
    #region Constructors

    public OrganizationAlarmSystemVirtualTerminalTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The getter casts the base-held handler and yields null when none is set. The setter assigns
    /// the base property, so base-class code sees the same handler.
    /// </summary>
    public new IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
