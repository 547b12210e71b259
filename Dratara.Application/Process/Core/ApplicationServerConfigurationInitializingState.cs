/*
 * Reads the database connection on entry. Success sets the schema check as current, and failure
 * falls to the base Failure, which ends the process.
 */
namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The process reads its database connection; then the schema is checked.
    /// </summary>
    public class ApplicationServerConfigurationInitializingState : ApplicationState
    {
        public ApplicationServerConfigurationInitializingState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
        }

        public override void StateEntry()
        {
            if (Actions.InitServerConfiguration())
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
            // Setting CurrentState enters the next state at once, so the rest of the start runs
            // inside this call.
            ControllerFSM.CurrentState = ControllerFSM.StateCheckingDatabaseSchema;
        }
    }
}
