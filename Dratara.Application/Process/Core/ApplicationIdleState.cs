namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The operator works in the main view. Locking makes the program inactive.
    /// </summary>
    public class ApplicationIdleState : ApplicationState
    {
        public ApplicationIdleState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
        }

        public override void Failure()
        {
            ControllerFSM.CurrentState = ControllerFSM.StateInactive;
        }
    }
}
