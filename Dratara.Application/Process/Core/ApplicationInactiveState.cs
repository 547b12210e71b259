namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The program is locked until the operator logs in again (Success), which unlocks it.
    /// </summary>
    public class ApplicationInactiveState : ApplicationState
    {
        public ApplicationInactiveState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
        }

        public override void StateEntry()
        {
            Actions.LockApplication();
        }

        public override void Success()
        {
            Actions.UnlockApplication();
            ControllerFSM.CurrentState = ControllerFSM.StateIdle;
        }
    }
}
