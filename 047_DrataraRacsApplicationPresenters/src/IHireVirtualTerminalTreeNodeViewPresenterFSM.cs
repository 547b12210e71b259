/*
 * Extends the base tree node state machine with a state for adding a virtual controller function
 * key.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IHireVirtualTerminalTreeNodeViewPresenterFSM
        : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAddingVirtualControllerFunctionKey { get; }
    }
}
