/*
 * Tree node assignment view that narrows its events handler to its own events interface. It keeps
 * no state of its own beyond what TreeNodeAssignView holds.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class OrganizationVisitZoneTreeNodeAssignView : TreeNodeAssignView, IOrganizationVisitZoneTreeNodeAssignView
{
    #region Constructors

    public OrganizationVisitZoneTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The setter writes base.EventsHandler, and the getter casts it back. Base-class code and
    /// callers of this property therefore see the same handler.
    /// </summary>
    public new IOrganizationVisitZoneTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IOrganizationVisitZoneTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
