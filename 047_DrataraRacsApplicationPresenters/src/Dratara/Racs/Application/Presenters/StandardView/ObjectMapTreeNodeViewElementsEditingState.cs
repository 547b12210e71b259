/*
 * Edits the map elements of an object map tree node through a modal editor. Entering the state
 * opens the editor and maps its Saved, Canceled or Error result to Success, Canceled or Error.
 * Error logs the failure, shows it, and moves the state machine to the node-view updating state.
 * An edit-map-elements command received while already in this state is rejected.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
   /// <summary>
   /// Also implements the object map state interface, so the FSM can send it the edit-map-elements
   /// command.
   /// </summary>
   public class ObjectMapTreeNodeViewElementsEditingState: TreeNodeViewEditingState, Dratara.Racs.Application.Presenters.TreeView.IObjectMapTreeNodeViewState
   {
      private Dratara.Racs.Application.Presenters.TreeView.IObjectMapTreeNodeViewPresenterFSM _presenterFSM;

      private readonly Dratara.Racs.Application.Presenters.TreeView.IObjectMapTreeNodeViewPresenterActions _actions;
      private Dratara.Racs.Application.Presenters.TreeView.IObjectMapTreeNodeViewPresenterCommandStates _commandStates;


      public ObjectMapTreeNodeViewElementsEditingState(Dratara.Racs.Application.Presenters.TreeView.IObjectMapTreeNodeViewPresenterFSM presenterFSM, 
                                                       Dratara.Racs.Application.Presenters.TreeView.IObjectMapTreeNodeViewPresenterActions actions,
                                                       Dratara.Racs.Application.Presenters.TreeView.IObjectMapTreeNodeViewPresenterCommandStates commandStates)
         : base(presenterFSM, actions, commandStates)
      {
         _presenterFSM = presenterFSM;
         _actions = actions;
         _commandStates = commandStates;
      }


      public override void StateEntry()
      {
         // The editor is modal, so the whole edit finishes before the state moves to its next
         // transition.
         switch (_actions.ShowModalMapElementsEditView())
         {
            case EditViewDialogResult.Saved:
               Success();
               break;
            case EditViewDialogResult.Canceled:
               Canceled();
               break;
            case EditViewDialogResult.Error:
               Error();
               break;
            default:
               // A result outside the three handled cases throws instead of leaving the state
               // unchanged.
               throw new System.NotImplementedException();
         }
      }


      public override void Error()
      {
         // Logging comes before the error display; then the state moves on to updating the node
         // view rather than to idle.
         _actions.LogEditingMapElementsError();
         _actions.ShowEditingMapElementsError();

         PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
      }


      /// <summary>
      /// Editing is already in progress, so a second request throws through
      /// ThrowInvalidOperationException.
      /// </summary>
      public void OnEditMapElementsCommand()
      {
         ThrowInvalidOperationException();
      }
   }
}
