/*
 * Tree node assignment view whose handler property is retyped to its own events interface. The
 * tree view is forwarded to the base constructor.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationNetworkTreeNodeAssignView : TreeNodeAssignView, IOrganizationNetworkTreeNodeAssignView
{
    #region Constructors

    public OrganizationNetworkTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Storage stays in the base class. The cast on read returns null for no handler and throws
    /// InvalidCastException for one of another interface.
    /// </summary>
    public new IOrganizationNetworkTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationNetworkTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
