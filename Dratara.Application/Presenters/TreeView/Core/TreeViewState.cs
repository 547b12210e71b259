/*
 * Gives the tree presenter's states a shared base that holds the presenter's state machine,
 * actions and command states, which subclasses use to switch state and do work. The view's
 * life-cycle events do nothing by default, and closing is allowed. The two presenter requests
 * here, loading and refresh, throw unless a subclass overrides them, so a request a state doesn't
 * expect fails loudly instead of being ignored.
 */
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the tree presenter states: a request the state can't take throws.
    /// </summary>
    public class TreeViewState : ITreeViewState
    {
        public TreeViewState(ITreeViewPresenterFSM presenterFSM, ITreeViewPresenterActions actions, ITreeViewPresenterCommandStates commandStates)
        {
            PresenterFSM = presenterFSM;
            Actions = actions;
            CommandStates = commandStates;
        }

        protected ITreeViewPresenterFSM PresenterFSM { get; }

        protected ITreeViewPresenterActions Actions { get; }

        protected ITreeViewPresenterCommandStates CommandStates { get; }

        protected void ThrowInvalidOperationException()
        {
            // The message names the concrete subclass through GetType, so the error tells which
            // state refused.
            throw new InvalidOperationException("The command can't be run in the state " + GetType().Name + ".");
        }

        public virtual void StateEntry()
        {
        }

        public virtual void StateExit()
        {
        }

        #region IBaseViewEvents: the presenter itself handles the view's life on screen

        public virtual void OnLoading() { }

        public virtual void OnLoaded() { }

        public virtual void OnActivated() { }

        public virtual void OnDeactive() { }

        public virtual bool OnClosing() => true;

        public virtual void OnClosed() { }

        public virtual void OnHelpCommand() { }

        #endregion

        public virtual void OnViewLoaded()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnRefreshCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
