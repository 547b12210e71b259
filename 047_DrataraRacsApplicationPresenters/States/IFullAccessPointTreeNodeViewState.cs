using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the full access point node.
    /// </summary>
    public interface IFullAccessPointTreeNodeViewState : ITreeNodeViewState
    {
    }
}
