/*
 * Defines two tree-node view states built on TreeNodeViewState, one for access-rights group nodes
 * and one for access-right nodes. Each constructor hands its presenter state machine, actions and
 * command states to the base class. Every command callback here calls the inherited
 * ThrowInvalidOperationException helper, so in these states the commands go to that helper instead
 * of to any action.
 */
using Dratara.Racs.Domain.MainModel;
using Dratara.Racs.Domain.MainModel.Aggregate.AccessRightsModule.Entity;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Tree Node Presenter ViewState

    /// <summary>
    /// Defines the <see cref="AccessRightsGroupTreeNodeViewState" />
    /// </summary>
    public class AccessRightsGroupTreeNodeViewState : TreeNodeViewState, IAccessRightsGroupTreeNodeViewState
    {
        #region Constructors

        /// <summary>
        /// The three collaborators are passed only to the base constructor, and this class keeps no
        /// fields of its own.
        /// </summary>
        public AccessRightsGroupTreeNodeViewState(IAccessRightsGroupTreeNodeViewPresenterFSM presenterFSM,IAccessRightsGroupTreeNodeViewPresenterActions actions,
                                                  IAccessRightsGroupTreeNodeViewPresenterCommandStates commandStates)
         : base(presenterFSM, actions, commandStates)
        { }
        #endregion


        #region AccessRightsGroupTreeNodeViewEvents


        #region Callbacks


        /// <summary>
        /// All four group-node commands share this one path, and none of them reaches the actions
        /// object in this state.
        /// </summary>
        public void OnAssignAccessRightCommand()
        {
            ThrowInvalidOperationException();
        }


        public void OnAddAccessRightsCommand()
        {
            ThrowInvalidOperationException();
        }


        public void OnAddingAccessRightsGroupCommand()
        {
            ThrowInvalidOperationException();
        }


        public void OnAssignCredentialCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion

        #endregion
    }


    /// <summary>
    /// Defines the <see cref="AccessRightTreeNodeViewState" />
    /// </summary>
    public class AccessRightTreeNodeViewState : TreeNodeViewState, IAccessRightTreeNodeViewState
    {
        #region Constructors

        public AccessRightTreeNodeViewState(IAccessRightsTreeNodeViewPresenterFSM presenterFSM, IAccessRightsTreeNodeViewPresenterActions actions,
                                            IAccessRightsTreeNodeViewPresenterCommandStates commandStates)
         : base(presenterFSM, actions, commandStates)
        { }
        #endregion


        #region AccessGroupTreeNodeViewEvents
        /// <summary>
        /// The access-right node commands also go to the base helper and leave the actions object
        /// untouched.
        /// </summary>
        public void OnRemoveFromGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignCredentialCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignPersonCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
    }


    #endregion
}
