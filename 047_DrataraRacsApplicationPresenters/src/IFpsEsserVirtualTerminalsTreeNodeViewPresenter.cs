/*
 * Declares the presenter for the node that groups Esser virtual terminals. It adds only a typed
 * View.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFpsEsserVirtualTerminalsTreeNodeViewPresenter
         : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the Esser terminals view type.
        /// </summary>
        new IFpsEsserVirtualTerminalsTreeNodeView View { get; set; }
    }
}
