/*
 * Contract for the node holding directory service virtual terminals. It adds a settable typed view
 * to the core node presenter.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDirectoryServiceVirtualTerminalsTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IDirectoryServiceVirtualTerminalsTreeNodeView View { get; set; }
    }
}
