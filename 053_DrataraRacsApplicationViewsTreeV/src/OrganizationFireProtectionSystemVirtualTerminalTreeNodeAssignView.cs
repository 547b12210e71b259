/*
 * Tree node assignment view adding only a handler property typed to its own events interface. The
 * constructor forwards the tree view to TreeNodeAssignView.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView : TreeNodeAssignView,
                                                                      IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView
{
    #region Constructors

    public OrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Reads and writes pass through the base handler, so there is no second copy. An unset handler
    /// reads as null, and a mismatched handler makes the cast throw.
    /// </summary>
    public new IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
