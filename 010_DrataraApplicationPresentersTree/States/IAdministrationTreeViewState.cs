using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// A state of the administration tree: the tree's states and its test command.
    /// </summary>
    public interface IAdministrationTreeViewState : ITreeViewState
    {
        void OnTestCommand();
    }
}
