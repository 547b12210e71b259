/*
 * Runs the modal device-selection step reached from the idle state's replace command. Entry shows
 * the device select view and maps its result onto the overridden transitions. Ok advances to the
 * replacing state, whose entry performs the actual replacement. Cancel and Error both return to
 * idle without further action.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceTreeNodeViewSelectDeviceToReplaceState : DeviceTreeNodeViewState
    {
        private readonly IDeviceTreeNodeViewPresenterFSM _presenterFSM;
        /// <summary>
        /// Only used on entry to show the selection dialog; the replacement itself goes through the
        /// replacing state's actions.
        /// </summary>
        private readonly IDeviceTreeNodeViewPresenterActions _actions;

        public DeviceTreeNodeViewSelectDeviceToReplaceState(IDeviceTreeNodeViewPresenterFSM presenterFSM,
            IDeviceTreeNodeViewPresenterActions actions, IDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Any dialog result other than Ok, Cancel or Error throws.
            var result = _actions.ShowModalDeviceSelectView();
            switch (result)
            {
                case AssignViewDialogResult.Ok:
                    {
                        Success();
                        break;
                    }
                case AssignViewDialogResult.Cancel:
                    {
                        Canceled();
                        break;
                    }
                case AssignViewDialogResult.Error:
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
            // Success here does not finish the operation: entering the replacing state triggers
            // the replace.
            _presenterFSM.CurrentState = _presenterFSM.StateReplacing;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // Unlike the replacing state, an error at this step is neither logged nor shown to the
            // user.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
