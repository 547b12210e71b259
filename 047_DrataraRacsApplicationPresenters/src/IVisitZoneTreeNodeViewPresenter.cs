/*
 * Declares a tree-node presenter contract with a specific view type and a method returning its
 * node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVisitZoneTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        new IVisitZoneTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
