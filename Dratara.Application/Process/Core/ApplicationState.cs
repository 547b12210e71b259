namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// Base of the process states: a failure ends the process unless the state says otherwise.
    /// </summary>
    public abstract class ApplicationState : IApplicationState
    {
        protected ApplicationState(IApplicationControllerFSM controllerFSM, IApplicationControllerActions actions)
        {
            ControllerFSM = controllerFSM;
            Actions = actions;
        }

        protected IApplicationControllerFSM ControllerFSM { get; }

        protected IApplicationControllerActions Actions { get; }

        public virtual void StateEntry()
        {
        }

        public virtual void StateExit()
        {
        }

        public virtual void Success()
        {
        }

        public virtual void Failure()
        {
            ControllerFSM.CurrentState = ControllerFSM.StateFinished;
        }
    }
}
