namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The database schema is created or updated; then the modules load. When it can't be, the server configuration is read again.
    /// </summary>
    public class ApplicationCheckingDatabaseSchemaState : ApplicationState
    {
        public ApplicationCheckingDatabaseSchemaState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
        }

        public override void StateEntry()
        {
            if (Actions.CheckDatabaseSchema())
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
            ControllerFSM.CurrentState = ControllerFSM.StateSplashLoadingModules;
        }

        public override void Failure()
        {
            ControllerFSM.CurrentState = ControllerFSM.StateServerConfigurationInitializing;
        }
    }
}
