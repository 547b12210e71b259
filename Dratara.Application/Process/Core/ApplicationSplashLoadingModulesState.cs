/*
 * Shows the splash on entry and loads the modules. The splash is closed on both outcomes; then
 * success moves to the operator login, and failure goes to the base Failure, which ends the
 * process.
 */
namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The splash screen shows while the caches and modules load; then the operator logs in.
    /// </summary>
    public class ApplicationSplashLoadingModulesState : ApplicationState
    {
        public ApplicationSplashLoadingModulesState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
        }

        public override void StateEntry()
        {
            Actions.ShowSplashScreen();
            if (Actions.LoadModules())
            {
                Success();
            }
            else
            {
                Actions.CloseSplashScreen();
                Failure();
            }
        }

        public override void Success()
        {
            // Closed first, since setting the login state runs its entry, the login prompt, at
            // once.
            Actions.CloseSplashScreen();
            ControllerFSM.CurrentState = ControllerFSM.StateOperatorLogin;
        }
    }
}
