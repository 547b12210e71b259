using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter for the node that groups Ixdalin fire protection virtual terminals.
    /// </summary>
    public interface IFpsIxdalinVirtualTerminalsTreeNodeViewPresenter
         : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the Ixdalin-specific view type.
        /// </summary>
        new IFpsIxdalinVirtualTerminalsTreeNodeView View { get; set; }
    }
}
