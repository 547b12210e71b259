/*
 * Tree node assignment view whose events handler is narrowed to its own events interface. The
 * constructor does no more than forward the tree view.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationCommunicationServerTreeNodeAssignView : TreeNodeAssignView,
                                                                 IOrganizationCommunicationServerTreeNodeAssignView
{
    #region Constructors

    public OrganizationCommunicationServerTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The setter stores into base.EventsHandler and the getter casts back. Null passes through
    /// unchanged, while a handler of an unrelated interface raises InvalidCastException.
    /// </summary>
    public new IOrganizationCommunicationServerTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationCommunicationServerTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
