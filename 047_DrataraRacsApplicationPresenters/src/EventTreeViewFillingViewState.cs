/*
 * Gives the event tree's filling state its test command, passing the FSM, actions and command
 * states unchanged to the base.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  public class EventTreeViewFillingViewState : TreeViewFillingViewState, IEventTreeViewState
  {
    #region Constructors

    public EventTreeViewFillingViewState(IEventTreeViewPresenterFSM presenterFSM,
      IEventTreeViewPresenterActions actions,
      IEventTreeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
    {
    }
    #endregion


    public void OnTestCommand()
    {
      // The test command is not handled while filling; it goes to the base's invalid-operation
      // helper.
      ThrowInvalidOperationException();
    }
  }
}
