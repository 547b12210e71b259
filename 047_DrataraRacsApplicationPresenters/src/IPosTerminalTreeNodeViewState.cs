/*
 * Requires every terminal tree-node presenter state to handle all the node view's events.
 */
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPosTerminalTreeNodeViewState :
        IPosTerminalTreeNodeViewEvents {
    }
}
