/*
 * Tree node assignment view whose handler property is narrowed to its own events interface. The
 * constructor only forwards the tree view to the base class.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessUserVisitorCredentialTreeNodeAssignView : TreeNodeAssignView,
                                                             IAccessUserVisitorCredentialTreeNodeAssignView
{
    #region Constructors

    public AccessUserVisitorCredentialTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Reads and writes go through base.EventsHandler. Assigning null clears the shared handler,
    /// and the getter then returns null rather than throwing.
    /// </summary>
    public new IAccessUserVisitorCredentialTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAccessUserVisitorCredentialTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
