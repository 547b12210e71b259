/*
 * Defines a state of the presenter state machine for the root calendars tree node, handing the
 * state machine, actions and command states to the RootTreeNodeViewState base. The one view event
 * it handles is rejected by default, so a derived state must override it for that event to do
 * anything.
 */
using Dratara.Application.Commands.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// the presenter state for the root calendars tree node
    /// </summary>
    public class RootCalendarsTreeNodeViewState : RootTreeNodeViewState, IRootCalendarsTreeNodeViewState, IRootCalendarsTreeNodeViewEvents
    {
        #region CTOR

        /// <summary>
        /// PresenterViewState
        /// </summary>
        /// <param name="presenterFSM"></param>
        /// <param name="actions"></param>
        /// <param name="commandStates"></param>
        public RootCalendarsTreeNodeViewState (IRootCalendarsTreeNodeViewPresenterFSM presenterFSM,
            IRootCalendarsTreeNodeViewPresenterActions actions,
            IRootCalendarsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion

        #region IRootCalendarsTreeNodeViewEvents members
        /// <summary>
        /// Virtual so that a derived state can accept this command. Any state that does not
        /// override it rejects the command.
        /// </summary>
        public virtual void OnAddCalendarBaseOnCommand()
        {
            // Calls the inherited ThrowInvalidOperationException helper.
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
