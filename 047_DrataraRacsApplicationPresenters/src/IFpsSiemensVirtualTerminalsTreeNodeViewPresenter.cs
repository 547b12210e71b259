/*
 * Declares the presenter for the node that groups Siemens virtual terminals. It adds only a typed
 * View.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFpsSiemensVirtualTerminalsTreeNodeViewPresenter
         : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the Siemens terminals view type.
        /// </summary>
        new IFpsSiemensVirtualTerminalsTreeNodeView View { get; set; }
    }
}
