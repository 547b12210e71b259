using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core.TreeNodeCommandState;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Описывает состояние презентера иерархического списка групп ТО ГТД при обновлении данных дерева.
	/// </summary>
	public class GlobalAccessZoneExitPointsTreeNodeViewUpdatingNodeViewState :
		RootTreeNodeViewUpdatingNodeViewState, IGlobalAccessZoneExitPointsTreeNodeViewState
	{
		/// <summary>
		/// Holds the same command-state object the presenter reads when the command queries its
		/// state.
		/// </summary>
		private readonly IGlobalAccessZoneExitPointsTreeNodeViewPresenterCommandStates _commandStates;

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="presenterFSM">Конечный автомат состояний презентера.</param>
		/// <param name="actions">Набор действий, выполняемых презентером.</param>
		/// <param name="commandStates">Набор состояний графических объектов, связанных с командами.</param>
		public GlobalAccessZoneExitPointsTreeNodeViewUpdatingNodeViewState(IGlobalAccessZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
										   IGlobalAccessZoneExitPointsTreeNodeViewPresenterActions actions,
										   IGlobalAccessZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			_commandStates = commandStates;
		}

		/// <summary>
		/// Выполняется после выделения в дереве узла, который отображает некорневой раздел таблицы в базе данных.
		/// </summary>
		public override void SelectedEditableNode()
		{
			// Base handling runs first so the assign state set below is not overwritten by it.
			base.SelectedEditableNode();

			// Assigning is offered only while an editable node is selected.
			_commandStates.AssignExitPointCommandState = CommandState.Normal;
		}

		/// <summary>
		/// Выполняется после выделения в дереве узла, который не является узлом, отображающим некорневую таблицу
		/// в базе данных.
		/// </summary>
		public override void SelectedNotEditableNode()
		{
			base.SelectedNotEditableNode();

			_commandStates.AssignExitPointCommandState = CommandState.Hidden;
		}

        /// <summary>
        /// Выполняется при запуске команды назначения точки выхода.
        /// </summary>
        public void OnAssignExitAccessPointCommand()
        {
            // The FSM cast is needed because the assigning state is declared only on the
            // exit-points FSM interface.
            PresenterFSM.CurrentState = ((IGlobalAccessZoneExitPointsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningExitAccessPoints;
        }
	}
}
