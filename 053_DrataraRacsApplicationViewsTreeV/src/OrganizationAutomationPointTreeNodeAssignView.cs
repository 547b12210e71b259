/*
 * Tree node assignment view with a handler property typed to its own events interface.
 * Construction only passes the tree view to TreeNodeAssignView.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationAutomationPointTreeNodeAssignView : TreeNodeAssignView,
                                                             IOrganizationAutomationPointTreeNodeAssignView
{
    #region Constructors

    public OrganizationAutomationPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// A single handler is stored in the base class. This accessor casts on read, so a handler set
    /// through the base type must implement this interface or reading throws.
    /// </summary>
    public new IOrganizationAutomationPointTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationAutomationPointTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
