/*
 * Declares the presenter for a Kone ACI virtual controller node. It adds only a typed View.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneACIVirtualControllerTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// The View is typed as the group controller virtual controller view, not an ACI-named
        /// view.
        /// </summary>
        new IKoneGroupControllerVirtualControllerTreeNodeView View { get; set; }
    }
}
