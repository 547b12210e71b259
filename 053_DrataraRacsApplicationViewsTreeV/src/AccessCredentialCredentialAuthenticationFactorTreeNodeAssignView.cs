/*
 * Retypes the events handler of a generic tree node assignment view to its own events interface.
 * The constructor only passes the tree view on to TreeNodeAssignView.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessCredentialCredentialAuthenticationFactorTreeNodeAssignView : TreeNodeAssignView,
                                                                                IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignView
{
    #region Constructors

    public AccessCredentialCredentialAuthenticationFactorTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Shadows the base handler with a narrower type. Both accessors go through base.EventsHandler,
    /// so there is still one stored handler.
    /// </summary>
    public new
        IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignViewEvents?
        EventsHandler
    {
        // A null handler reads back as null. A stored object that does not implement this
        // interface makes the cast throw InvalidCastException.
        get => (IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
