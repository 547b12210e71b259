/*
 * Presents a tree node listing the exit access points of one global access zone, whose id is read
 * from the node view. It loads the node's own data and its children from the server's global
 * access zone proxy service, and opens modal add and assign dialogs. It passes itself to its Idle,
 * Updating and Assigning states as their state machine, action set and command-state holder. The
 * Updating state sets AssignExitPointCommandState on selection. OnAssignExitAccessPointCommand
 * forwards to the current state, and the Assigning state calls
 * ShowModalAssigningExitAccessPointsView and picks the next state from its result. NodeData,
 * ChildNodesData, LastException and LastAddedRowId are shared with the base presenter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandSource;
using Dratara.Application.Commands.CommandTarget;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Описывает презентер узла представления иерархического списка групп точек выхода ГТД.
	/// </summary>
	public class GlobalAccessZoneExitPointsTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IGlobalAccessZoneExitPointsTreeNodeView>, IGlobalAccessZoneExitPointsTreeNodeViewPresenter, IGlobalAccessZoneExitPointsTreeNodeViewEvents
	{
		/// <summary>
		/// Image key shared by this node, its children and the image registered in _usedNodeImages,
		/// so all of them resolve to the same picture.
		/// </summary>
		private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_exit";

		/// <summary>
		/// One code serves two lookups: the raster system image and the command fetched from the
		/// command manager in BindCommands.
		/// </summary>
		private const short ACCESS_POINT_EXIT_OBJECT_CODE = 1031;

		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Filled by the dialog callbacks and read right after ShowDialog returns, so each Show
		/// method returns whatever its callback last stored.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;
		private AssignViewDialogResult _modalAssignViewResult;

		/// <summary>
		/// Идентификатор группы точек выхода ГТД.
		/// </summary>
		private int _globalAccessZoneId;

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="services">Контейнер с сервисами.</param>
		/// <param name="viewRunParameters">Строковый параметр запуска получателя.</param>
		public GlobalAccessZoneExitPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Command state is set before binding so that any state query after binding already
			// gets Hidden.
			InitCommandStates();
			BindCommands();
			CreateStates();

			// Создаём графические объекты, используемые узлами представлений дерева
			_usedNodeImages = new []
                                  {
                                       new TreeNodeImage
                                           {
                                               Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(ACCESS_POINT_EXIT_OBJECT_CODE),
                                               Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                                           }
                                   };
		}

		private void InitCommandStates()
		{
			AssignExitPointCommandState = CommandState.Hidden;
		}

		private void BindCommands()
		{
			var cm = Services.GetService<ICommandManager>();
			var command = cm.GetCommand(ACCESS_POINT_EXIT_OBJECT_CODE);

			// Executing the command only marks the event handled, and state queries report
			// AssignExitPointCommandState.
			CommandTargetBindings.AddBinding(command,
				AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

			// The command source adapter also gets the command, alongside the target binding
			// above.
			CommandSourceAdapter.AddBinding(command);
		}

		private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			e.Handled = true;
		}

		private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			// Reports the property that the Updating state switches between Normal and Hidden on
			// node selection.
			e.CommandState = AssignExitPointCommandState;
			e.Handled = true;
		}

		private void CreateStates()
		{
			StateAssigningExitAccessPoints = CreateGlobalAccessZoneAssigningExitAccessPointsViewState();
		}

		private IRootTreeNodeViewState CreateGlobalAccessZoneAssigningExitAccessPointsViewState()
		{
			// The presenter serves as the state machine, the action set and the command-state
			// holder for the new state.
			return new GlobalAccessZoneExitPointsTreeNodeViewAssigningExitAccessPointsState(this, this, this);
		}

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
            return new GlobalAccessZoneExitPointsTreeNodeViewIdleState(this, this, this);
		}

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
		{
            return new GlobalAccessZoneExitPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

		/// <summary>
		/// Выполняет загрузку данных из источника данных.
		/// </summary>
		/// <returns>Результат загрузки данных.</returns>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			var globalAccessZoneProxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();

			try
			{
				// Получение идентификатора группы ТО из тега узла направления выхода.
				object tag = View.GetNodeId();
				// Unboxing throws if the tag is null or not a boxed int; inside the try this ends
				// as an Error result with LastException set.
				_globalAccessZoneId = (int)tag;

				var entities = globalAccessZoneProxyService.GetPoints(_globalAccessZoneId, GlobalAccessZonePointType.AccessPointExit);

				// ChildNodesCount falls back to 0 when the service returns null, so a zone with no
				// list still gets a node.
				NodeData =
					new TreeNodeData
					{
						Caption = AccessConfigurationTreeViewLocalization.TreeNodeExitPointsText,
						ChildNodesCount = entities == null ? 0 : entities.Count,
						Id = _globalAccessZoneId,
						ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IGlobalAccessZoneExitPointsTreeNodeView)
					};


				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// Failures are not rethrown; callers learn of them only through the Error result
				// and LastException.
				LastException = ex;

				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Показывает модальное окно добавления новой записи в справочник.
		/// </summary>
		/// <returns>Результат операции добавления.</returns>
		public override AddViewDialogResult ShowModalAddingView()
		{
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			// The add presenter is created without run parameters, and ShowDialog gets no view
			// parameters.
			var ap = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>(null);

			((IDialogPresenter)ap).ShowDialog(
				(result) => AddDialogResultCallback(result), null);

			// Если добавление записи выполнено успешно, получим её идентификатор.
			if (_modalAddingViewResult == AddViewDialogResult.Success)
			{
				// AddedRowId is read only on Success; on Cancel or Error LastAddedRowId keeps its
				// earlier value.
				var aapPresenter = (IAddViewPresenter)ap;
				LastAddedRowId = aapPresenter.AddedRowId;
			}

			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

	    /// <summary>
        /// Показывает модальное окно назначения существующих ТО.
        /// </summary>
        /// <returns>Результат операции назначения.</returns>
        public AssignViewDialogResult ShowModalAssigningExitAccessPointsView()
	    {
            object tag = View.GetNodeId();
            // Unlike in GetNodeDataFromDatasource, this cast is outside any try, so a bad tag
            // propagates to the caller.
            int zaId = (int)tag;

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The zone id reaches the assign dialog twice: as the presenter's string run parameter
            // and as Id in the view parameters, which also fix the point type to exit points.
            var aap = viewPresenterManager.CreatePresenterInstance<IGlobalAccessZoneAccessPointAssignViewPresenter>(zaId.ToString());
            var viewParameters = new GlobalAccessZoneAccessPointAssignViewParameters(GlobalAccessZonePointType.AccessPointExit)
                {
                    Id = zaId
                };

            // Создадим параметры запуска редактора для контекста выполнения.
            ((IDialogPresenter)aap).ShowDialog(
                (result) => AssignDialogResultCallback(result), viewParameters);

            // Success leads the Assigning state to refill child nodes; Cancel and Error return it
            // to Idle.
            return _modalAssignViewResult;
	    }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Показывает представление с сообщением об ошибке назначения видов.
        /// </summary>
        public void ShowAssigningError()
        {
            // Builds the message from LastException, which holds the most recent failure stored by
            // any method of this presenter.
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        public void LogAssigningError()
        {
            string text = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            // Builds the same text as ShowAssigningError but writes it to the log instead of
            // showing it in the tree view.
            Logger.Error(text);
        }

		/// <summary>
		/// Добавляет новый дочерний узел и помечает его как выбранный.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
                // Uses LastAddedRowId set by ShowModalAddingView; a null entity makes the Name
                // access throw, which the catch stores.
                var entity = accessPointProxyService.GetListItemById(LastAddedRowId);

				// NodeData is overwritten with the child's data here, not this node's; GetNodeData
				// reloads it through the current state.
				NodeData = new TreeNodeData
					{
                        Caption = entity.Name.PrefixWith(entity.ID),
						ChildNodesCount = 0,
						Id = entity.ID,
						ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IAccessPointTreeNodeView)
					};

				// Reached only when the lookup and the NodeData build succeed; an exception skips
				// the base call and is only kept in LastException.
				base.AddChildNodeAndSelectIt();

			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// Загружает представление документа, связанного с узлом дерева. При необходимости создаёт новую запись документа.
		/// </summary>
		public override void ShowDocumentView()
		{
		}

		/// <summary>
		/// Выполняет загрузку данных дочерних узлов из источника данных.
		/// </summary>
		/// <returns>Результат загрузки данных.</returns>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IGlobalAccessZoneProxyService globalAccessZoneProxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();

			try
			{
				// Получение идентификатора группы ТО из тега узла направления выхода.
				int globalAccessZoneId = (int)View.GetNodeId();

				// Получение списка ТО входящих в группу ТО
                List<AccessPoint> entities = globalAccessZoneProxyService.GetPoints(globalAccessZoneId,
					GlobalAccessZonePointType.AccessPointExit).ToList();

                // Each child uses the assign-view type and carries the zone id as ParentIdentity,
                // linking every exit point node back to its zone.
                ChildNodesData = entities.ConvertAll(ap => new TreeNodeData
					{
                        Caption = ap.Name.PrefixWith(ap.ID),
						ChildNodesCount = 0,
						Id = ap.ID,
						ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IGlobalAccessZoneExitAccessPointTreeNodeAssignView),
						ParentIdentity = globalAccessZoneId
					}).ToArray();


				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;

				return GetDataFromDatasourceResult.Error;
			}
		}

	    public override TreeNodeImage[] GetUsedNodeImages()
	    {
	        // Returns the one-element array built in the constructor, so only the exit point image
	        // is registered.
	        return _usedNodeImages;
	    }

	    #region IGlobalAccessZoneExitPointsTreeNodeViewPresenter members

		/// <summary>
		/// Возвращает или задаёт представление, с которым работает данный презентер.
		/// </summary>
		public new IGlobalAccessZoneExitPointsTreeNodeView View
		{
			// The cast throws if the base view is set to a view of another type.
			get { return (IGlobalAccessZoneExitPointsTreeNodeView)base.View; }
			set { base.View = value; }
		}

        public TreeNodeData GetNodeData()
        {
            // NodeData is read after the current state's update call, so it reflects whatever that
            // call stored.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
	    #endregion

		/// <summary>
		/// Код системного объекта.
		/// </summary>
		public override short SystemObjectCode
		{
			get { return 2131; }
		}

		/// <summary>
		/// Выполняется при запуске команды назначения точки выхода.
		/// </summary>
		public void OnAssignExitAccessPointCommand()
		{
			((IGlobalAccessZoneExitPointsTreeNodeViewEvents)(CurrentState as IGlobalAccessZoneExitPointsTreeNodeViewState)).OnAssignExitAccessPointCommand();
		}

		/// <summary>
		/// Состояние команды назначения точки выхода.
		/// </summary>
		public CommandState AssignExitPointCommandState { get; set; }

		/// <summary>
		/// Состояние назначения точек выхода.
		/// </summary>
		public IRootTreeNodeViewState StateAssigningExitAccessPoints { get; private set; }

		protected override bool SortChildsByCaption
		{
			get
			{
				// Queries the server on every read, so a change to the system sort parameter takes
				// effect without restarting the presenter.
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
				// Sorting by caption happens only for SortByField.Name; any other field leaves the
				// children unsorted by this presenter.
				return sortByField == SortByField.Name;
			}
		}
    }
}
