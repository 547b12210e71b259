/*
 * Exports the waiting events of a virtual controller as soon as the state is entered. The outcome
 * is mapped to Success, Canceled or Error. Each handler reports as needed and then returns the
 * presenter to the idle state.
 */
using  Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView.Common;

public class VirtualControllerTreeNodeViewExportingWaitingEventsState: VirtualControllerTreeNodeViewState
{
    private readonly IVirtualControllerTreeNodeViewPresenterActions _actions;

    public VirtualControllerTreeNodeViewExportingWaitingEventsState(IVirtualControllerTreeNodeViewPresenterFSM presenterFSM, IVirtualControllerTreeNodeViewPresenterActions actions, IVirtualControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
        _actions = actions;
    }
    public override void StateEntry()
    {
        // Only the three listed results change state. Any other value leaves this state current,
        // because the switch has no default case.
        switch (_actions.ExportWaitingEvents())
        {
            case OperationResult.Success:
                Success();
                break;
            case OperationResult.Canceled:
                Canceled();
                break;
            case OperationResult.Error:
                Error();
                break;
        }

    }

    public override void Success()
    {
        _actions.ShowExportingWaitingEventsSuccess();

        // Setting CurrentState to StateIdle ends the export. The success message has already been
        // shown, before the state change.
        PresenterFSM.CurrentState = PresenterFSM.StateIdle;

    }

    public override void Canceled()
    {
        PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    public override void Error()
    {
        _actions.ShowExportingWaitingEventsError();
        // The error is shown to the user and written to the log before the return to idle.
        _actions.LogExportingWaitingEventsError();
        PresenterFSM.CurrentState = PresenterFSM.StateIdle;

    }
}
