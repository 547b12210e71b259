/*
 * Tree node assignment view with a handler property typed to its own events interface. The
 * constructor simply forwards the tree view to the base class.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationAccessControllerTreeNodeAssignView : TreeNodeAssignView,
                                                              IOrganizationAccessControllerTreeNodeAssignView
{
    #region Constructors

    public OrganizationAccessControllerTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// No field is added. The handler lives in the base class, and the getter casts it, so a
    /// handler of another interface set via the base type throws on read.
    /// </summary>
    public new IOrganizationAccessControllerTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationAccessControllerTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
