/*
 * Performs a device replacement after a device has been chosen in the select-device state. Entry
 * calls the actions' Replace and routes the outcome to the overridden Success, Canceled or Error,
 * each of which returns the presenter to idle. On success the parent node is collapsed and this
 * node expanded, so the tree reloads the replaced device. On error the failure is logged and shown
 * before returning.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceTreeNodeViewReplacingState : DeviceTreeNodeViewState
    {
        private readonly IDeviceTreeNodeViewPresenterActions _actions;

        public DeviceTreeNodeViewReplacingState(IDeviceTreeNodeViewPresenterFSM presenterFSM,
            IDeviceTreeNodeViewPresenterActions actions, IDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Any result other than Success, Canceled or Error throws.
            var result = _actions.Replace();
            switch (result)
            {
                case OperationResult.Success:
                    {
                        Success();
                        break;
                    }
                case OperationResult.Canceled:
                    {
                        Canceled();
                        break;
                    }
                case OperationResult.Error:
                    {
                        Error();
                        break;
                    }
                default:
                    {
                        throw new NotImplementedException();
                    }
            }
        }

        public override void Success()
        {
            // The state returns to idle first, so the collapse and expand that follow run while
            // the presenter is already idle.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

            Actions.CollapseParent();
            Actions.Expand();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error is logged before it is shown, so a record exists even if the message
            // display itself fails.
            _actions.LogReplacingError();
            _actions.ShowReplacingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
