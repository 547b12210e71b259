/*
 * Declares the presenter for the node that groups Polon 4000 virtual terminals. It adds only a
 * typed View.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFpsPolon4000VirtualTerminalsTreeNodeViewPresenter
         : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the Polon 4000 terminals view type.
        /// </summary>
        new IFpsPolon4000VirtualTerminalsTreeNodeView View { get; set; }
    }
}
