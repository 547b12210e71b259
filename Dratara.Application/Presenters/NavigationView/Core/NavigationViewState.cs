/*
 * Gives every navigation state empty handlers and keeps the machine, actions and command states it
 * was made with, so a subclass overrides only the events it reacts to.
 */
namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// Base of the navigation presenter states. A state that runs work ends it with Success or
    /// Error.
    /// </summary>
    public class NavigationViewState : INavigationViewState
    {
        public NavigationViewState(INavigationViewPresenterFSM presenterFSM, INavigationViewPresenterActions actions, INavigationViewPresenterCommandStates commandStates)
        {
            PresenterFSM = presenterFSM;
            Actions = actions;
            CommandStates = commandStates;
        }

        protected INavigationViewPresenterFSM PresenterFSM { get; }

        protected INavigationViewPresenterActions Actions { get; }

        protected INavigationViewPresenterCommandStates CommandStates { get; }

        public virtual void StateEntry()
        {
        }

        public virtual void StateExit()
        {
        }

        /// <summary>
        /// Success and Error do nothing here; a state that runs work calls its own overrides to
        /// pick the next state.
        /// </summary>
        public virtual void Success()
        {
        }

        public virtual void Error()
        {
        }

        #region IBaseViewEvents: the presenter itself handles the view's life on screen

        public virtual void OnLoading() { }

        public virtual void OnLoaded() { }

        public virtual void OnActivated() { }

        public virtual void OnDeactive() { }

        /// <summary>
        /// By default every state returns true; a state that needs another answer must override it.
        /// </summary>
        public virtual bool OnClosing() => true;

        public virtual void OnClosed() { }

        public virtual void OnHelpCommand() { }

        #endregion

        public virtual void OnCurrentPanelChanged()
        {
        }
    }
}
