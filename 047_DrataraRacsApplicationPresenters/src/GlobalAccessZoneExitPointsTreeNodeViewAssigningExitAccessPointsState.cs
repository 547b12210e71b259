using Dratara.Application.Presenters.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Modal state: entering it opens the assign dialog and leaves the state as soon as the dialog
	/// returns.
	/// </summary>
	public class GlobalAccessZoneExitPointsTreeNodeViewAssigningExitAccessPointsState : GlobalAccessZoneExitPointsTreeNodeViewState
	{
        private readonly IGlobalAccessZoneExitPointsTreeNodeViewPresenterActions _actions;

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="presenterFSM">Конечный автомат состояний презентера.</param>
		/// <param name="actions">Набор действий, выполняемых презентером.</param>
		/// <param name="commandStates">Набор состояний графических объектов, связанных с командами.</param>
        public GlobalAccessZoneExitPointsTreeNodeViewAssigningExitAccessPointsState(
			IGlobalAccessZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
			IGlobalAccessZoneExitPointsTreeNodeViewPresenterActions actions,
			IGlobalAccessZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
            _actions = actions;
		}

		/// <summary>
		/// Действия при входе в состояние.
		/// </summary>
		public override void StateEntry()
		{
            // Blocks until the modal dialog closes; the transition below depends on its result.
            var res = _actions.ShowModalAssigningExitAccessPointsView();

            switch (res)
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // Any result outside the three known values is treated as a programming error.
                    throw new InvalidOperationException();
            }
		}

        /// <summary>
        /// Выполняется в случае успешного выполнения операции назначения.
        /// </summary>
        public override void Success()
        {
            // After a successful assignment the child list is reloaded so new points appear.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        /// <summary>
        /// Выполняется в случае отмены операции назначения.
        /// </summary>
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Выполняется при ошибке выполнения операции назначения.
        /// </summary>
        public override void Error()
        {
            // The error is shown before returning to idle; it is not logged here.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
	}
}
