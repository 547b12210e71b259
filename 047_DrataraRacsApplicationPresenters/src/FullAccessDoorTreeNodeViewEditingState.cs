using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
   /// <summary>
   /// Represents full access door tree node view editing state class.
   /// </summary>
   public class FullAccessDoorTreeNodeViewEditingState: TreeNodeViewEditingState, IFullAccessDoorTreeNodeViewState
   {
       /// <summary>
       /// The standard access door tree node view actions interface.
       /// </summary>
       private readonly IStandardAccessDoorTreeNodeViewPresenterActions _actions;

      /// <summary>
      /// Initializes a new instance of the <see cref="FullAccessDoorTreeNodeViewEditingState"/> class.
      /// </summary>
      /// <param name="presenterFSM">The presenter finite state machine.</param>
      /// <param name="actions">The presenter actions.</param>
      /// <param name="commandStates">The presenter commands states.</param>
      public FullAccessDoorTreeNodeViewEditingState(IAccessDoorTreeNodeViewPresenterFSM presenterFSM,
                                             IStandardAccessDoorTreeNodeViewPresenterActions actions,
                                             IAccessDoorTreeNodeViewPresenterCommandStates commandStates)
         : base(presenterFSM, actions, commandStates)
      {
         this._actions = actions;
      }

      /// <summary>
      /// Raises when editing node value is succeed.
      /// </summary>
      public override void Success()
      {
         // The state moves to updating before notifying, so handlers of the update event see the
         // updating state.
         PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
         _actions.NotifyEventNodeDataUpdated();

         // When the group changed, the node no longer belongs under its old parent, so it is
         // removed before being shown again elsewhere.
         if (_actions.GroupHasChangedOnLastUpdating())
         {
            _actions.RemoveNodeView();
            if (_actions.LastUpdatedDoorHasGroup())
            {
               // A door with a group is found by walking down its group chain.
               _actions.ChangeFocusedNodeToLastUpdatedDoor();
            }
            else
            {
               // A door without a group goes directly under its controller, so focus moves to that
               // root before the node is added there.
               _actions.ChangeFocusedNodeToRootNode();
               _actions.AddLastUpdatedDoorToRootNodeAndSelectIt();
            }
         }
      }

      /// <summary>
      /// The method is called when the OnExecuteRemoteCommand event is raised.
      /// </summary>
      public void OnExecuteRemoteCommand()
      {
         // Remote commands and reports are not allowed while editing.
         ThrowInvalidOperationException();
      }

      /// <summary>
      /// Handles the ShowDoorAllowedUsersReport event.
      /// </summary>
      public void OnShowDoorAllowedUsersReportCommand()
      {
         ThrowInvalidOperationException();
      }

      /// <summary>
      /// Handles the ShowDoorAllowedCredentialsReport event.
      /// </summary>
      public void OnShowDoorAllowedCredentialsReportCommand()
      {
         ThrowInvalidOperationException();
      }
   }
}
