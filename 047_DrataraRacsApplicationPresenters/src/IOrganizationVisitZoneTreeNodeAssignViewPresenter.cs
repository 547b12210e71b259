using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Specializes the tree-node assign presenter contract for an organization's visit zones,
    /// typing the view as the matching assign view.
    /// </summary>
    public interface IOrganizationVisitZoneTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter
    {
        /// <summary>
        /// Declared with new, so it hides the inherited View and implementers must provide both.
        /// </summary>
        new IOrganizationVisitZoneTreeNodeAssignView View { get; set; }
        new TreeNodeData GetNodeData();
    }
}
