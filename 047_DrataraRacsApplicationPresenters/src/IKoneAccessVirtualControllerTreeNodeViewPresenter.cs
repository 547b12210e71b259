/*
 * Declares the presenter for a Kone access virtual controller node. It adds only a typed View.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneAccessVirtualControllerTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the access virtual controller view type.
        /// </summary>
        new IKoneAccessVirtualControllerTreeNodeView View { get; set; }
    }
}
