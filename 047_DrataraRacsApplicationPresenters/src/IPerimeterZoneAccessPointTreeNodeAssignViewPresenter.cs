/*
 * Specializes the tree-node assign presenter contract for a perimeter zone's access points, typing
 * the view as the matching assign view.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPerimeterZoneAccessPointTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter
    {
        /// <summary>
        /// Declared with new, so it hides the inherited View and implementers must provide both.
        /// </summary>
        new IPerimeterZoneAccessPointTreeNodeAssignView View { get; set; }
        new TreeNodeData GetNodeData();
    }
}
