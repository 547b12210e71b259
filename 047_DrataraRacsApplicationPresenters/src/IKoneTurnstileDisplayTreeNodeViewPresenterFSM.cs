/*
 * Adds an updating state to the base tree node state machine for turnstile display nodes.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneTurnstileDisplayTreeNodeViewPresenterFSM
        : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateUpdating { get; }
    }
}
