using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.ExceptionManagement;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Logging.NLog;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.ExceptionManagement.Exceptions.BusinessExceptions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Представитель корневого основного узла зоны разграничения прав доступа, представляющий графические планы объектов
    /// </summary>
    public class RootOrganizationObjectMapsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootOrganizationObjectMapsTreeNodeView>,
        IRootOrganizationObjectMapsTreeNodeViewPresenter, IRootOrganizationObjectMapsTreeNodeViewEvents
    {
        #region ============================================ ПРИВАТНЫЕ ПОЛЯ ========================================

        /// <summary>
        /// Идентификатор образа - плана объекта - ЗРПД организаций
        /// </summary>
        private const string OBJECT_MAP_FOLDER_IMAGE_KEY = "map";

        /// <summary>
        /// Идентификатор образа - плана объекта - привязка ЗРПД организаций к плану
        /// </summary>
        private const string OBJECT_MAP_ASSIGN_IMAGE_KEY = "map";

        /// <summary>
        /// Используемые типом дочерних узлов образы
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion ==========================================================================================================

        #region =================================================== КОНСТРУКТОР ========================================

        /// <summary>
        /// Инициализирует класс начальными значениями
        /// </summary>
        /// <param name="services">Сервисы</param>
        /// <param name="viewRunParameters">Строковая последовательность, содержащая передаваемые представлению параметры, разделённые тильдой</param>
        public RootOrganizationObjectMapsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // InitCommandStates must run before BindCommands, so the state-query handler never
            // reports an unset command state.
            InitCommandStates();

            BindCommands();

            CreateStates();

            // Both keys hold the same string "map", so both entries resolve to the same key and
            // carry the same image for code 1067.
            _usedNodeImages = new TreeNodeImage[] { 
                new TreeNodeImage()
                    {
                        Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                            1067),
                        Key = OBJECT_MAP_FOLDER_IMAGE_KEY
                    },
                new TreeNodeImage()
                    {
                        Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                            1067),
                        Key = OBJECT_MAP_ASSIGN_IMAGE_KEY
                    }
                };
        }

        #endregion ============================================================================================================
        
        #region ================================================= КОМАНДЫ ============================================        

        /// <summary>
        /// Задать состояние комманд в начальное значение
        /// </summary>
        private void InitCommandStates()
        {
            // The assign command starts out disabled; it stays disabled until a state changes
            // AssignObjectMapsCommandState.
            AssignObjectMapsCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Привязать статические комманды
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // The command with code 1037 is bound both as a command target, with its execute and
            // state-query handlers, and as a command source.
            var assignGraphicsMapCommand = commandManager.GetCommand(1037);

            CommandTargetBindings.AddBinding(
                assignGraphicsMapCommand,
                AssignAccessObjectMapsCommandExecuteHandler,
                AssignAccessObjectMapsCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignGraphicsMapCommand);
        }

        /// <summary>
        /// Обработчик комманды "привязать ЗРПД организаций к графическим планам объектов"
        /// </summary>
        private void AssignAccessObjectMapsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationObjectMapsTreeNodeViewEvents)(CurrentState as IRootOrganizationObjectMapsTreeNodeViewState)).OnAssignAccessObjectMapsCommand();

            // Handled is set so that the command does not go on to other targets.
            e.Handled = true;
        }

        /// <summary>
        /// Обработчик запроса состояния комманды "привязать ЗРПД организаций к графическим планам объектов"
        /// </summary>
        private void AssignAccessObjectMapsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignObjectMapsCommandState;
            e.Handled = true;
        }

        #endregion ===========================================================================================

        #region===========================================================   Состояния презентора =======

        /// <summary>
        /// Состояние - диалоговый запуск привязки графических планов объектов к ЗРПД организаций
        /// </summary>
        public IRootTreeNodeViewState StateAssigningObjectMaps { get; private set; }
        
        /// <summary>
        /// Создает состояния презентора
        /// </summary>
        private void CreateStates()
        {
            // The assigning state is built once, in the constructor, and reused each time the
            // command is run.
            StateAssigningObjectMaps = CreateOrganizationAssignAccessObjectMapViewState();
        }

        /// <summary>
        /// Создает состояние "диалоговый запуск привязки ЗРПД организаций к графическим планам объектов"
        /// </summary>
        /// <returns>Созданное состояние</returns>
        private IRootTreeNodeViewState CreateOrganizationAssignAccessObjectMapViewState()
        {
            // The presenter is passed three times because it serves at once as the state machine,
            // the action provider and the holder of command states.
            return new RootOrganizationObjectMapsTreeNodeViewAssigningAccessObjectMapState(
                this,
                this,
                this);
        }

        /// <summary>
        /// Создает состояние "корневой узел" с возможностью просмотра дочерних узлов
        /// </summary>
        /// <returns>Созданное состояние "корневой узел" с возможностью просмотра дочерних узлов</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationObjectMapsTreeNodeViewIdleState(
                this,
                this,
                this);
        }

        #endregion ==========================================================================================

        #region ============ РЕАЛИЗАЦИЯ МЕТОДОВ И СВОЙСТВ, ДЕФИНИРОВАННЫХ В БАЗОВОМ ПРЕДСТАВИТЕЛЕ ДЕРЕВА ===============

        /// <summary>
        /// Получает данные из источника данных и сохраняет полученные данные
        /// </summary>
        /// <returns>Результат получения данных из источника данных</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The node ID of the view is taken as the organisation ID; the cast throws if it
                // is null. Because of this the view must already be attached when data is first
                // loaded.
                var organizationId = (int)View.GetNodeId();
                var objectMaps = dataService.GetObjectMaps(organizationId);

                NodeData = new TreeNodeData
                           {
                               Caption = SystemObjectNames.ObjectMapPlural,
                               ChildNodesCount = objectMaps == null ? 0 : objectMaps.Count,
                               ImageKey = OBJECT_MAP_FOLDER_IMAGE_KEY,
                               Id = organizationId,
                               ViewType = typeof(IRootOrganizationObjectMapsTreeNodeView)
                           };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;

                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Вызывает и отображает представление диалогового добавления доступа организации к графическому плану объекта и возвращает полученный результат
        /// </summary>
        /// <returns>Результат полученного добавления</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // Adding through the generic add dialog is not offered on this node; assigning goes
            // through ShowModalAssigningObjectMapsView instead.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Добавляет выбранный дочерний узел и делает этот дочерний узел выбранным
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // LastAddedRowId is set in ShowModalAssigningObjectMapsView to the last assigned
                // row, so only that one row is looked up and added here.
                var organization = dataService.GetOrganizationObjectMapById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = organization.ObjectMapName,
                    ChildNodesCount = 0,
                    Id = organization.ID,
                    ImageKey = OBJECT_MAP_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IObjectMapTreeNodeView),
                    ParentIdentity = organization.OrganizationID
                };

                // Errors in the lookup skip the add and are only stored in LastException.
                base.AddChildNodeAndSelectIt();
            }

            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Отображает представление документа для выбранного узла
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Получает данные дочерних узлов из источника данных и сохраняет полученные данные
        /// </summary>
        /// <returns>Результат получения данных из источника данных</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                var organizationId = (int)View.GetNodeId();
                // Unlike GetNodeDataFromDatasource, a null result here throws in ToList; the
                // exception is caught below and reported as Error.
                var organizationObjectMaps = dataService.GetObjectMaps(organizationId).ToList();
                ChildNodesData = organizationObjectMaps.ConvertAll(
                                                            organizationObjectMap => new TreeNodeData
                                                                      {
                                                                          Caption = organizationObjectMap.ObjectMapName.PrefixWith(
                                                                              organizationObjectMap.ObjectMapID),
                                                                          ChildNodesCount = 0,
                                                                          Id = organizationObjectMap.ID,
                                                                          ImageKey = OBJECT_MAP_FOLDER_IMAGE_KEY,
                                                                          ViewType = typeof(IOrganizationObjectMapTreeNodeAssignView),
                                                                          ParentIdentity = organizationId
                                                                      })
                                                      .ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;

                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Возвращает используемые типом дочерних узлов образы
        /// </summary>
        /// <returns>Используемые типом дочерних узлов образы</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion ==========================================================================================================

        #region ========================= РЕАЛИЗАЦИЯ СВОЙСТВ, ДЕФИНИРОВАННЫХ В ИНТЕРФЕЙСЕ ПРЕДСТАВИТЕЛЯ ========================

        /// <summary>
        /// Представление узла
        /// </summary>
        public IRootOrganizationObjectMapsTreeNodeView View
        {
            get { return (IRootOrganizationObjectMapsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Возвращает данные узла
        /// </summary>
        /// <returns>Данные узла</returns>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Системный код объекта
        /// </summary>
        public override short SystemObjectCode
        {
            // This code, 2, differs from 1067, the code used for the images.
            get { return 2; }
        }

        /// <summary>
        /// Обработчик комманды "привязать ЗРПД организаций к графическим планам объектов"
        /// </summary>
        public void OnAssignAccessObjectMapsCommand()
        {
            ((IRootOrganizationObjectMapsTreeNodeViewEvents)(CurrentState as IRootOrganizationObjectMapsTreeNodeViewState)).OnAssignAccessObjectMapsCommand();
        }

        #endregion =======================================================================================================
        
        #region ============== МЕТОДЫ ДЕСТВИЙ КОТОРЫЕ ВЫЗЫВАЮТСЯ СОСТОЯНИЯМИ ==============================================

        /// <summary>
        /// Вызывает и отображает представление диалогового привязывания ЗРПД организаций к графическим планам объектов и возвращает полученный результат
        /// </summary>
        /// <returns>Результат полученного привязывания</returns>
        public AssignViewDialogResult ShowModalAssigningObjectMapsView()
        {
            var organizationId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The organisation ID is passed both as the run parameter string, formatted in the
            // current culture, and as AssignViewParameters.Id.
            var presenter = viewPresenterManager.CreatePresenterInstance<IOrganizationObjectMapAssignViewPresenter>(
                                                organizationId.ToString(CultureInfo.CurrentCulture));
            var viewParameters = new AssignViewParameters
            {
                Id = organizationId
            };

            // The callback sets _modalAssignViewResult, which the check below reads, so the
            // callback must run before ShowDialog returns.
            presenter.ShowDialog(AssignDialogResultCallback, viewParameters);

            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
                // Last() throws if a successful result comes with no assigned rows. When several
                // rows are assigned, only the last one becomes LastAddedRowId.
                LastAddedRowId = presenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        /// <summary>
        /// Этот метод отображается информации об ошибке привязывания
        /// </summary>
        public void ShowAssigningError()
        {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            // LastException may still hold an error from an earlier data call; its text is
            // combined with the standard message for assigning.
            View.ParentTreeView.ShowError(errorText);
        }

        #endregion =========================================================================================================

        #region================================================  ПОЛЯ ===============================================

        /// <summary>
        /// Результат диалогового привязывания графического плана объекта к зоне разграничения прав доступа организации
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        #endregion =========================================================================================

        #region ============================================   СВОЙСТВА   =========================================

        /// <summary>
        /// Состояние - привязка графических планов объектов к ЗРПД организации
        /// </summary>
        public CommandState AssignObjectMapsCommandState { get; set; }

        #endregion =========================================================================================

        #region ================================================= ПЕРЕОПРЕДЕЛЕННЫЕ СВойства ============================
        
        /// <summary>
        /// Свойство, отвечающее за необходимость сортировать дочерние узлы по их наименованию. То есть, если сортировка 
        /// включена, то должны быть вызваны методы <see cref="ITreeNodeViewPresenter.SortChildNodesByName"/> и
        /// <see cref="ITreeNodeViewPresenter.RememberSortingChildNodes"/>.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var parametersService = serverProxy.GetService<ISystemParametersService>();

                var field = parametersService.GetNavigationTreeSortByField();

                // The setting is read from the server on every access and is not cached.
                return field == SortByField.Name;
            }
        }

        #endregion

        #region ==================================== ПРИВАТНЫЕ МЕТОДЫ ==========================================================

        /// <summary>
        /// Обработчик вызова диалогового окна, запрашивающего привязывания доступа организации к графическому плану объекта
        /// </summary>
        /// <param name="result">Результат привязывания графического плана объекта к ЗРПД организаций</param>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }

        #endregion =====================================================================================================
    }
}
