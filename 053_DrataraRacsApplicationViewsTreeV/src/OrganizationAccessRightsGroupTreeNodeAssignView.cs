/*
 * Tree node assignment view that adds a handler property retyped to its own events interface.
 * Everything else comes from TreeNodeAssignView, which receives the tree view.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationAccessRightsGroupTreeNodeAssignView : TreeNodeAssignView,
                                                               IOrganizationAccessRightsGroupTreeNodeAssignView
{
    #region Constructors

    public OrganizationAccessRightsGroupTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Writing stores into the base handler and reading casts it back. An unset handler reads as
    /// null, and a mismatched one throws InvalidCastException.
    /// </summary>
    public new IOrganizationAccessRightsGroupTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationAccessRightsGroupTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
