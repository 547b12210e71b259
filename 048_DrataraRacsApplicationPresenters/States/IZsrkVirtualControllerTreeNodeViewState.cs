using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// A state of the presenter of the zsrk virtual controller node.
    /// </summary>
    public interface IZsrkVirtualControllerTreeNodeViewState : ITreeNodeViewState, IZsrkVirtualControllerTreeNodeViewEvents
    {
    }
}
