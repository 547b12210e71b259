/*
 * Directory service virtual terminal node presenter contract: the core node presenter plus a
 * settable, typed view.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDirectoryServiceVirtualTerminalTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IDirectoryServiceVirtualTerminalTreeNodeView View { get; set; }
    }
}
