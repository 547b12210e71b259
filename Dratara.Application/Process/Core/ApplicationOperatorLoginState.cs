namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The operator logs in; then the main view opens and the program is idle. Giving up ends the process.
    /// </summary>
    public class ApplicationOperatorLoginState : ApplicationState
    {
        public ApplicationOperatorLoginState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
        }

        public override void StateEntry()
        {
            if (Actions.LoginOperator())
            {
                Success();
            }
            else
            {
                Failure();
            }
        }

        public override void Success()
        {
            ControllerFSM.CurrentState = ControllerFSM.StateIdle;
            Actions.ShowMainView();
        }
    }
}
