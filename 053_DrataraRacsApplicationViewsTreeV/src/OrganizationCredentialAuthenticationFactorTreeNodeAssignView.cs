/*
 * Tree node assignment view that retypes the base events handler to its own events interface. The
 * tree view goes to the base constructor and is not stored here.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class
    OrganizationCredentialAuthenticationFactorTreeNodeAssignView : TreeNodeAssignView,
                                                                   IOrganizationCredentialAuthenticationFactorTreeNodeAssignView
{
    #region Constructors

    public OrganizationCredentialAuthenticationFactorTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Shadows the inherited handler with a narrower type but keeps one stored value in the base
    /// class. The getter's cast throws if that value does not implement this interface.
    /// </summary>
    public new
        IOrganizationCredentialAuthenticationFactorTreeNodeAssignViewEvents?
        EventsHandler
    {
        get => (IOrganizationCredentialAuthenticationFactorTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
