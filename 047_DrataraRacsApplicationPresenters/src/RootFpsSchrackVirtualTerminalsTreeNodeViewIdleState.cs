namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// RootFpsSchrackVirtualTerminalsTreeNodeViewIdleState
    /// </summary>
    internal class RootFpsSchrackVirtualTerminalsTreeNodeViewIdleState : RootTreeNodeViewIdleState
    {
        /// <summary>
        /// Τ.Αρχικοποιεί νέα instance της <see cref="RootFpsSchrackVirtualTerminalsTreeNodeViewIdleState"/>.
        /// </summary>
        /// <param name="presenterFSM">Το παρουσιαστικό της κατάστασης</param>
        /// <param name="actions">Οι ικανότητες της κατάστασης</param>
        /// <param name="commandStates">Οι εντολές της κατάστασης</param>
        public RootFpsSchrackVirtualTerminalsTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM,
            IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        /// <summary>
        /// Τ.Διαχειρίζεται την περίπτωση που ο επιλεγμένος κόμβος δεν
        /// επιτρέπει προσθήκη.
        /// </summary>
        public override void SelectedNotAddAbleNode()
        {
            // Only the add command is changed; all other command states keep what the base idle
            // state set. This runs whenever the presenter reports that the selected node cannot
            // take additions.
            CommandStates.AddCommandState = CommandState.Disabled;
        }
        
    }
}
