namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The process ended: what it started is stopped.
    /// </summary>
    public class ApplicationFinishedState : ApplicationState
    {
        public ApplicationFinishedState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
            : base(controllerFSM, actions)
        {
        }

        public override void StateEntry()
        {
            Actions.EndProcess();
        }

        public override void Failure()
        {
        }
    }
}
