/*
 * Fallback state for the doors root node, built on the generic root presenter interfaces. Both
 * doors commands throw InvalidOperationException here. Derived states replace that behaviour for
 * the commands they support.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerDoorsTreeNodeViewState : RootTreeNodeViewState, IRootAccessControllerDoorsTreeNodeViewState
    {
        #region Constructors

        public RootAccessControllerDoorsTreeNodeViewState(
            IRootTreeNodeViewPresenterFSM controllerFSM,
            IRootTreeNodeViewPresenterActions actions,
            IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(controllerFSM, actions, commandStates)
        {
        }

        #endregion


        #region Commands handling

        /// <summary>
        /// Virtual so that a derived state can accept the Add Group command.
        /// OnShowEntryCreatorCommand is not virtual and always throws in this class.
        /// </summary>
        public virtual void OnAddGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowEntryCreatorCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
