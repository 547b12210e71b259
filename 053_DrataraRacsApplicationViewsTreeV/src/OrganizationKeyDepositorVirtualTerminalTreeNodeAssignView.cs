/*
 * Tree node assignment view with its events handler narrowed to its own events interface. No state
 * is added, and the tree view is passed to the base class.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationKeyDepositorVirtualTerminalTreeNodeAssignView : TreeNodeAssignView,
                                                                         IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignView
{
    #region Constructors

    public OrganizationKeyDepositorVirtualTerminalTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The getter casts the shared base handler to this interface. It returns null when none is set
    /// and throws when a different handler type was stored.
    /// </summary>
    public new IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
