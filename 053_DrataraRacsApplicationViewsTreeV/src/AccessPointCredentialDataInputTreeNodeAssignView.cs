/*
 * Tree node assignment view that retypes the base events handler to its own events interface and
 * adds a public command method. The tree view is passed straight to the base class.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointCredentialDataInputTreeNodeAssignView : TreeNodeAssignView,
                                                                IAccessPointCredentialDataInputTreeNodeAssignView
{
    #region Constructors

    public AccessPointCredentialDataInputTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Storage stays in the base class. The getter's cast returns null when no handler is set and
    /// throws if the stored handler is of another interface.
    /// </summary>
    public new IAccessPointCredentialDataInputTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAccessPointCredentialDataInputTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
    #region Public methods

    public void OnAddDataInputCommand()
    {
    }

    #endregion
}
