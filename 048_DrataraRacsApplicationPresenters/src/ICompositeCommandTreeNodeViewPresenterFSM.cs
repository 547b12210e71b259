/*
 * Extends the base tree node state machine with one additional read-only state for executing a
 * command.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Presenters.TreeView.Core;

    public interface ICompositeCommandTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateExecutingCommand { get; }
    }
}
