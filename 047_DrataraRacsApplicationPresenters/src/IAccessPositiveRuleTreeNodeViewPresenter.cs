/*
 * Positive rule node presenter: a core tree node presenter exposing a settable typed view and its
 * node data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPositiveRuleTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IAccessPositiveRuleTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
