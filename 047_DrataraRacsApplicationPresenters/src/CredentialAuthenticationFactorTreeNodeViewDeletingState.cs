/*
 * Runs the deletion step for a credential authentication factor node. On entry it asks the actions
 * object three questions to choose one of two dialogs: a plain delete confirmation, or a question
 * that can also move the factor to the card box. The user's answer is routed into the base state's
 * transitions: Continue, Canceled, Success, Error or NodeDataChangedInDatasourceSinceUpdateNode.
 * The auto-unlink flag is cleared before every Continue, so deletion from this state proceeds
 * without automatic unlinking.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Imports ...

    using System;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    #endregion

    internal class CredentialAuthenticationFactorTreeNodeViewDeletingState : TreeNodeViewDeletingState
    {
        /// <summary>
        /// Held as the credential-specific interface because the base class keeps only the general
        /// actions type, which lacks the card-box and factor checks.
        /// </summary>
        private readonly ICredentialAuthenticationFactorTreeNodeViewPresenterActions _actions;

        public CredentialAuthenticationFactorTreeNodeViewDeletingState(ITreeNodeViewPresenterFSM presenterFSM,
            ICredentialAuthenticationFactorTreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Example: a card-number factor that is not already in the card box and is not a
            // facility-selected code factor gets the card-box question. Every other combination
            // gets the plain confirmation.
            if (!_actions.IsCardBox && _actions.IsSelectedFactorCardNumber()
                && !_actions.IsFacilitySelectedCodeFactor())
            {
                DeleteCredentialFactorWitThePossibilityToMoveToTheCardBox();
                return;
            }

            DeleteCredentialFactor();
        }

        private void DeleteCredentialFactor()
        {
            var acceptQueryResult = _actions.ShowModalAcceptDeletingMessage();
            switch (acceptQueryResult)
            {
                case AcceptQueryMessageDialogResult.Ok:
                    {
                        // The flag must be cleared before Continue, because the deletion that
                        // follows reads it.
                        _actions.SetDeleteWithAutoUnlinkFlag(false);
                        Continue();
                        break;
                    }
                case AcceptQueryMessageDialogResult.Cancel:
                    {
                        Canceled();
                        break;
                    }
                default:
                    {
                        // Any dialog result not mapped above throws rather than leaving the state
                        // unresolved.
                        throw new NotImplementedException();
                    }
            }
        }

        private void DeleteCredentialFactorWitThePossibilityToMoveToTheCardBox()
        {
            var questionQueryResult = _actions.ShowDeleteQuestionDialog();
            switch (questionQueryResult)
            {
                // Interchange moves the factor to the card box instead of deleting it.
                case ConfirmationCheckableDialogResult.Interchange:
                    {
                        MoveToCardBox();
                        break;
                    }
                case ConfirmationCheckableDialogResult.No:
                    {
                        _actions.SetDeleteWithAutoUnlinkFlag(false);
                        Continue();
                        break;
                    }
                case ConfirmationCheckableDialogResult.Cancel:
                case ConfirmationCheckableDialogResult.Yes:
                    {
                        Canceled();
                        break;
                    }
                default:
                    {
                        throw new NotImplementedException();
                    }
            }
        }

        /// <summary>
        /// Maps the result of the move onto the base transitions. A changed-in-datasource result
        /// takes the concurrency path rather than Error, and any unlisted result throws.
        /// </summary>
        private void MoveToCardBox()
        {
            var result = _actions.MoveToCardBox();
            switch (result)
            {
                case DeleteSelectedRowDataFromDatasourceResult.Success:
                    {
                        Success();
                        break;
                    }
                case DeleteSelectedRowDataFromDatasourceResult.DataChangedInDatasource:
                    {
                        NodeDataChangedInDatasourceSinceUpdateNode();
                        break;
                    }
                case DeleteSelectedRowDataFromDatasourceResult.Error:
                    {
                        Error();
                        break;
                    }
                default:
                    {
                        throw new NotImplementedException();
                    }
            }
        }
    }
}
