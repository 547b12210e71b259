/*
 * Tree node assignment view that adds only a handler property typed to its own events interface.
 * The constructor forwards the tree view unchanged.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessUserPersonCredentialTreeNodeAssignView : TreeNodeAssignView,
                                                            IAccessUserPersonCredentialTreeNodeAssignView
{
    #region Constructors

    public AccessUserPersonCredentialTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Shadowing with new keeps one handler value in the base class. The getter's cast passes null
    /// through and throws InvalidCastException on an incompatible handler.
    /// </summary>
    public new IAccessUserPersonCredentialTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAccessUserPersonCredentialTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
