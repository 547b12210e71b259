namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The operator logs in; then the main view opens and the program is idle (a login after a logout reloads the
    /// program for the operator logged in). Giving up ends the process.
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

        private bool _loggedIn;

        public override void Success()
        {
            ControllerFSM.CurrentState = ControllerFSM.StateIdle;
            if (_loggedIn)
            {
                Actions.ReloadApplication();
            }
            else
            {
                Actions.ShowMainView();
            }
            _loggedIn = true;
        }
    }
}
