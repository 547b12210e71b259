/*
 * Declares the presenter for the node that groups Polon 6000 virtual terminals. It adds only a
 * typed View.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFpsPolon6000VirtualTerminalsTreeNodeViewPresenter
         : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the Polon 6000 terminals view type.
        /// </summary>
        new IFpsPolon6000VirtualTerminalsTreeNodeView View { get; set; }
    }
}
