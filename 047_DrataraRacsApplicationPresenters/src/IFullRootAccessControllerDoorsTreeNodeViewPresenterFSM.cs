using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Provides the finite state machine (FSM) representation for the 
    /// FullRootAccessControllerDoorsTreeNodeViewPresenter presenter class.
    /// </summary>
    public interface IFullRootAccessControllerDoorsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Extra states for the add-door-group dialog and the entry creator wizard, added to those
        /// of the base root FSM.
        /// </summary>
        IRootTreeNodeViewState StateAddingAccessDoorGroup { get; }
        IRootTreeNodeViewState StateShowingEntryCreator { get; }
    }
}
