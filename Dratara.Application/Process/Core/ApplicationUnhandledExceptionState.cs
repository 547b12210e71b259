namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// An unhandled exception was shown to the operator: going on returns to idle, else the program closes.
    /// </summary>
    public class ApplicationUnhandledExceptionState : ApplicationState
    {
        public ApplicationUnhandledExceptionState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
        }

        public override void Success()
        {
            ControllerFSM.CurrentState = ControllerFSM.StateIdle;
        }

        public override void Failure()
        {
            Actions.CloseApplication();
            ControllerFSM.CurrentState = ControllerFSM.StateFinished;
        }
    }
}
