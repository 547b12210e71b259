/*
 * Root tree node view that relays its assign-networks command to an events handler. The handler is
 * stored in RootTreeNodeView and exposed here under this node's events interface.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationNetworksTreeNodeView : RootTreeNodeView, IRootOrganizationNetworksTreeNodeView
{
    #region Constructors

    public RootOrganizationNetworksTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// There is one handler value, kept in the base class. The cast on read returns null when unset
    /// and throws for an incompatible handler.
    /// </summary>
    public new IRootOrganizationNetworksTreeNodeViewEvents? EventsHandler
    {
        get => (IRootOrganizationNetworksTreeNodeViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
    #region Public methods

    public void OnAssignAccessNetworksCommand()
    {
        // With no handler set, the null-conditional call makes the command a no-op. With one set,
        // the call is forwarded as is.
        EventsHandler?.OnAssignAccessNetworksCommand();
    }

    #endregion
}
