/*
 * Updating state for alarm system object nodes. While an update is in progress, it rejects the
 * replace, input-read-state and object-status commands by calling ThrowInvalidOperationException.
 * Everything else comes from the core updating state, whose constructor receives the presenter
 * interfaces cast to their core types.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmSystemObjectTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAlarmSystemObjectTreeNodeViewState
    {
        private readonly IAlarmSystemObjectTreeNodeViewPresenterCommandStates _commandStates;

        public AlarmSystemObjectTreeNodeViewUpdatingNodeViewState(IAlarmSystemObjectTreeNodeViewPresenterFSM presenterFSM,
                                                       IAlarmSystemObjectTreeNodeViewPresenterActions actions,
                                                       IAlarmSystemObjectTreeNodeViewPresenterCommandStates commandStates)
            : base((ITreeNodeViewPresenterFSM)presenterFSM, (ITreeNodeViewPresenterActions)actions, (ITreeNodeViewPresenterCommandStates)commandStates)
        {
            _commandStates = commandStates;
        }

        /// <summary>
        /// Rejected while the node is updating, like the two command handlers below.
        /// </summary>
        public void OnReplaceCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnInputReadStateCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAlarmSystemObjectStatusCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
