/*
 * Tree node assignment view whose events handler is narrowed to its own events interface. The
 * constructor passes the tree view to the base class unchanged.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationAccessUserAssetTreeNodeAssignView : TreeNodeAssignView,
                                                            IOrganizationAccessUserAssetTreeNodeAssignView
{
    #region Constructors

    public OrganizationAccessUserAssetTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The new modifier hides the base property without adding storage. Both views of the handler
    /// stay in step, and the cast throws on a foreign handler type.
    /// </summary>
    public new IOrganizationAccessUserAssetTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationAccessUserAssetTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
