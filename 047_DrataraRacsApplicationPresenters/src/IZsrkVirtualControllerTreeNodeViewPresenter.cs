/*
 * Combines the base tree-node presenter with this node's actions, command states and state
 * machine, so one object carries all four contracts.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IZsrkVirtualControllerTreeNodeViewPresenter : ITreeNodeViewPresenter, IZsrkVirtualControllerTreeNodeViewPresenterActions, IZsrkVirtualControllerTreeNodeViewPresenterCommandStates, IZsrkVirtualControllerTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Replaces the inherited View with a more specific view type.
        /// </summary>
        new IZsrkVirtualControllerTreeNodeView View { get; set; }
    }
}
