/*
 * Tree node assignment view with a handler property retyped to its own events interface.
 * Everything else, including what is done with the tree view, lives in TreeNodeAssignView.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessUserAssetCredentialTreeNodeAssignView : TreeNodeAssignView,
                                                           IAccessUserAssetCredentialTreeNodeAssignView
{
    #region Constructors

    public AccessUserAssetCredentialTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The handler is written into the base property and cast back on read. A handler of a
    /// different interface set through the base type fails on the getter.
    /// </summary>
    public new IAccessUserAssetCredentialTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAccessUserAssetCredentialTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
