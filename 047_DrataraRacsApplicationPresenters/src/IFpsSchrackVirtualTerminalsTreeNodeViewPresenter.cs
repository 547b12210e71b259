/*
 * Declares the presenter for the node that groups Schrack virtual terminals. It adds only a typed
 * View.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFpsSchrackVirtualTerminalsTreeNodeViewPresenter
         : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the Schrack terminals view type.
        /// </summary>
        new IFpsSchrackVirtualTerminalsTreeNodeView View { get; set; }
    }
}
