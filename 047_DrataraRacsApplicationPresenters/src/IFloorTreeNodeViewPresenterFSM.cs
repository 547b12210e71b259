/*
 * Adds an updating state to the base tree node state machine for floor nodes.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFloorTreeNodeViewPresenterFSM
        : ITreeNodeViewPresenterFSM
    {
        /// <summary>
        /// This state has the plain ITreeNodeViewState type, not a root state type.
        /// </summary>
        ITreeNodeViewState StateUpdating { get; }
    }
}
