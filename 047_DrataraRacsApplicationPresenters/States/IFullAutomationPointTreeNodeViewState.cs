using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the full automation point node.
    /// </summary>
    public interface IFullAutomationPointTreeNodeViewState : ITreeNodeViewState
    {
    }
}
