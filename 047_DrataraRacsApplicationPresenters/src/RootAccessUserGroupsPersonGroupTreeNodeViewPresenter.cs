/*
 * Drives a tree node that lists access-user persons, either those of the group given by the view's
 * parent node id or, for a parent id of zero or one, the persons not assigned to a group. The
 * constructor sets up the wizard command, its state object and the node image. Commands and the
 * idle or wizard states then call back into the data loaders, dialog launchers and access checks.
 * Loaders and dialogs leave their results in the shared NodeData, ChildNodesData, LastAddedRowId
 * and LastException members, which later steps such as AddChildNodeAndSelectIt read. The
 * operator's read-write flag has to be filled by ReadCurrentOperatorNodeAccessLevel before
 * IsSelectedAddAbleNode can rely on it.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dratara.Infrastructure.Logging;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Images;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;

    /// <summary>
    /// Представляет презентер представления узла дерева, объединяющего организации и их группы лиц.
    /// </summary>
    public class RootAccessUserGroupsPersonGroupTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessUserGroupsPersonGroupTreeNodeView>, IRootAccessUserGroupsPersonGroupTreeNodeViewPresenter, IRootAccessUserGroupsPersonGroupTreeNodeViewEvents
    {
        #region Поля, константы

        /// <summary>
        /// Both keys hold the same text, so the single image registered in the constructor under
        /// the person key also serves the folder node built in GetNodeDataFromDatasource.
        /// </summary>
        private const string ACCESS_USER_GROUP_PERSON_GROUP_FOLDER = "person";
        private const string ACCESS_USER_GROUP_PERSON_GROUP = "person";

        /// <summary>
        /// Используемые для отображения в узле дерева изображения.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Последнее добавленное лицо.
        /// </summary>
        protected AccessUserPerson LastAddedAccessUserPerson;

        /// <summary>
        /// Результат добавления лица в модальном окне.
        /// </summary>
        protected AddViewDialogResult _modalAddingViewResult;

        #endregion

        #region Свойства

        /// <summary>
        /// Получает состояние: открыт мастер создания лица в сети.
        /// </summary>
        public IRootTreeNodeViewState StateShowPersonOnlineCreationWizard { get; private set; }

        #endregion

        #region Конструкторы

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="RootAccessUserGroupsPersonGroupTreeNodeViewPresenter"/>.
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="viewRunParameters">Параметры запуска представления.</param>
        public RootAccessUserGroupsPersonGroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set to CanExecute before the binding is made, so the first
            // state query already gets a value; the wizard state object is created last.
            InitCommandStates();
            BindCommands();
            CreateStates();
            // Only one image is built, once, from the system image service's raster for the
            // AccessUserPerson object code; GetUsedNodeImages returns this same array on every
            // call.
            _usedNodeImages = new TreeNodeImage[]
                {
                new TreeNodeImage
                    {
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectName.AccessUserPerson),
                    Key = ACCESS_USER_GROUP_PERSON_GROUP
                    }
                };
        }

        #endregion

        #region Методы

        /// <summary>
        /// Инициализирует состояния команд.
        /// </summary>
        private void InitCommandStates()
        {
            ShowPersonOnlineCreationWizardCommandState = CommandState.CanExecute;
        }

        /// <summary>
        /// Связывает действия команд с обработчиками.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // The command is looked up by the numeric code of the online creation wizard command.
            var commandShowOnlineWizardPersonCreation = commandManager.GetCommand((short)Dratara.Racs.Commands.AccessUserPersonOfAccessUserPersonGroup.ShowOnlineWizardToCreate);

            // Links the command to this presenter: execution goes to the execute handler, which
            // forwards to the current state, and availability queries are answered from
            // ShowPersonOnlineCreationWizardCommandState.
            CommandTargetBindings.AddBinding(commandShowOnlineWizardPersonCreation, ShowPersonOnlineCreationWizardCommandExecuteHandler, ShowPersonOnlineCreationWizardCommandStateQueryHandler);

            // Also registers the command with the source adapter, next to the target binding
            // above.
            CommandSourceAdapter.AddBinding(commandShowOnlineWizardPersonCreation);
        }

        /// <summary>
        /// Создает состояния.
        /// </summary>
        private void CreateStates()
        {
            // Created once and kept in a property with a private setter, so callers reuse the same
            // wizard state object.
            StateShowPersonOnlineCreationWizard = CreateTreeNodeViewShowingPersonOnlineCreationWizardState();
        }
        /// <summary>
        /// Создает состояние представления отображения мастера создания лица в сети.
        /// </summary>
        /// <returns>Состояние.</returns>
        private IRootTreeNodeViewState CreateTreeNodeViewShowingPersonOnlineCreationWizardState()
        {
            // The presenter itself is passed as all three constructor arguments.
            return new RootAccessUserGroupsPersonGroupTreeNodeViewAddOnlineWizardState(this, this, this);
        }

        /// <summary>
        /// Обработчик события запроса состояния команды создания лица онлайн.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Аргументы события.</param>
        private void ShowPersonOnlineCreationWizardCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever value the property holds; it starts as CanExecute and can be
            // changed through its public setter.
            e.CommandState = ShowPersonOnlineCreationWizardCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Обработчик события выполнения команды создания лица онлайн.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Аргументы события.</param>
        private void ShowPersonOnlineCreationWizardCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootAccessUserGroupsPersonGroupTreeNodeViewState).OnShowPersonCreateOnlineWizardCommand();
            // Set only after the current state's handler returns; if the state is not an
            // IRootAccessUserGroupsPersonGroupTreeNodeViewState, the as cast yields null and the
            // call throws before this line.
            e.Handled = true;
        }

        /// <summary>
        /// Обрабатывает событие команды создания нового лица в сети.
        /// </summary>
        public void OnShowPersonCreateOnlineWizardCommand()
        {
            (CurrentState as IRootAccessUserGroupsPersonGroupTreeNodeViewState).OnShowPersonCreateOnlineWizardCommand();
        }

        /// <summary>
        /// отобразить модальный мастер создания лица в сети
        /// </summary>
        public bool ShowModalPersonOnlineCreationWizard()
        {
            // The person proxy is fetched up front because it is needed to reload the added person
            // after the wizard returns.
            var serverProxy = Services.GetService<IServerProxy>();
            var personProxy = serverProxy.GetService<IAccessUserPersonProxyService>();
            var viewParameters = new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.AddingToDatabaseNotification);

            // A null parent id becomes 0. For example, null keeps the default parameters with no
            // group, while 5 rebuilds them with null and 5 so the wizard gets the group.
            int? nodeId = (int?)View.GetParentNodeId() ?? 0;
            if (nodeId > 0)
            {
                viewParameters = new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.AddingToDatabaseNotification,null, nodeId);
            }

            var presenterManager = Services.GetService<IViewPresenterManager>();
            // An existing wizard presenter instance is reused if the manager has one; otherwise a
            // new one is created.
            var presenter = presenterManager.GetPresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>()
                            ?? presenterManager.CreatePresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>();

            // The callback is empty, so the result is read from the presenter's HasPersonAdded and
            // PersonId after ShowDialog returns.
            presenter.ShowDialog(ShowModalCreatePersonWizardViewDialogResultCallback, viewParameters);

            if (presenter.HasPersonAdded)
            {
                // The new id is stored in LastAddedRowId and the person is loaded as a tree list
                // item into LastAddedAccessUserPerson for later node insertion.
                LastAddedRowId = presenter.PersonId;
                LastAddedAccessUserPerson = personProxy.GetTreeListItemById(LastAddedRowId);
            }

            // True only when the wizard reports a person was added; in that case LastAddedRowId
            // now holds its id.
            return presenter.HasPersonAdded;

        }

        /// <summary>
        /// Делегат ответа модального окна создания лица онлайн
        /// </summary>
        /// <param name="result">Результат диалога создания лица онлайн.</param>
        private void ShowModalCreatePersonWizardViewDialogResultCallback(object result)
        {
        }

        #endregion Show Wizard

        #region IRootTreeNodeViewPresenter Members

        /// <summary>
        /// Создает состояние корневого узла дерева "праздность".
        /// </summary>
        /// <returns>Состояние.</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            // The idle state also gets this presenter as its FSM, actions and command states.
            return new RootAccessUserGroupsPersonGroupTreeNodeViewIdleState(this, this, this);
        }

        #endregion

        #region IBaseAccessUsersTreeNodeViewPresenter Metods

        /// <summary>
        /// Получает с основного источника данные родительского узла.
        /// </summary>
        /// <returns>Результат получения данных из источника данных.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var personProxy = serverProxy.GetService<IAccessUserPersonProxyService>();

            try
            {
                // A null parent id becomes 0. An id of 2 or more loads that group's persons; 0 or
                // 1 loads the persons not assigned to a group.
                int id = (int)((int?)View.GetParentNodeId() ?? 0);
                var person = id > 1
                    ? personProxy.GetAllPersonsComboBoxItemsByGroup(id)
                    : personProxy.GetAllUnassignedTreeListItems();

                // The node itself has Id 0 and the empty person entity. Its child count is the
                // number of persons just loaded, for example 3 persons gives ChildNodesCount 3.
                // ParentIdentity keeps the parent id used for the query.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserPersonPlural,
                    ChildNodesCount = person.Count,
                    Id = 0,
                    ImageKey = ACCESS_USER_GROUP_PERSON_GROUP_FOLDER,
                    ViewType = typeof(IRootAccessUserGroupsPersonGroupTreeNodeView),
                    ParentIdentity = id,
                    Entity = AccessUserPerson.Empty
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // Any exception from the proxy calls is stored in LastException and reported as an
                // Error result rather than rethrown.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #endregion

        #region IBaseTreeNodeViewPresenter Members

        /// <summary>
        /// Определеяет, есть ли выбранный узел, в который можно добавить дочерний узел.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            // Operators without system administrator scope may add only under a parent id above 0,
            // and then only if ReadCurrentOperatorNodeAccessLevel has set the read-write flag;
            // administrators fall through to the base rule.
            if (!CurrentOperator.HasSystemAdministratorScope)
            {
                int? nodeId = (int?)View.GetParentNodeId() ?? 0;
                if (nodeId > 0)
                {
                    return HasCurrentOperatorNodeReadWriteAccessLevel;
                }
                return false;
            }
            return base.IsSelectedAddAbleNode();
        }
        #endregion

        #region Добавление представлений в модальном и немодальном режимах

        /// <summary>
        /// Отображает представление в модальном режиме (представление добавления лиц) и запоминает добавленную запись.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // A fresh add-view presenter is created on every call; none is reused.
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var personAddViewPresenter = presenterManager.CreatePresenterInstance<IAccessUserPersonAddViewPresenter>();
            var accessUserPersonAddViewParameters = CreateAddViewParameters();
            // The callback writes _modalAddingViewResult. Without it, the field keeps its value
            // from an earlier call.
            personAddViewPresenter.ShowDialog(AddDialogResultCallback, accessUserPersonAddViewParameters);

            // Both branches return the same value; the OK branch also records the new row id for
            // AddChildNodeAndSelectIt.
            if (_modalAddingViewResult == Dratara.Application.Presenters.Core.AddViewDialogResult.OK)
            {
                LastAddedRowId = personAddViewPresenter.AddedRowId;
                return _modalAddingViewResult;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Создает параметры представления добавления лица
        /// </summary>
        protected AccessUserPersonAddViewParameters CreateAddViewParameters()
        {
            // Stays null when the parent id is null or 0, so the add view is then opened with null
            // parameters.
            AccessUserPersonAddViewParameters accessUserPersonAddViewParameters = null;

            // For example, parent id 4 yields parameters for group 4 with both flags true.
            int? id = (int?)View.GetParentNodeId() ?? 0;

            if (id > 0)
            {
                accessUserPersonAddViewParameters = new AccessUserPersonAddViewParameters
                (
                    id.Value,
                    true,
                    true
                );
            }

            return accessUserPersonAddViewParameters;
        }

        /// <summary>
        /// Обратный вызов модального диалога.
        /// </summary>
        /// <param name="result">Результат диалога.</param>
        protected void AddDialogResultCallback(object result)
        {
            // The dialog must pass an AddViewDialogResult value; any other object makes this
            // unboxing cast throw.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }
        #endregion

        #region Операции над узлом дерева



        /// <summary>
        /// Добавляет дочерний узел и выделяет его, если такой не существует.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var personProxy = serverProxy.GetService<IAccessUserPersonProxyService>();

            try
            {
                // Reads the person saved by the last add dialog or wizard through LastAddedRowId.
                var person = personProxy.GetListItemById(LastAddedRowId);
                // The node for the added person has no children. A person without a group gets
                // ParentIdentity 0.
                NodeData = new TreeNodeData
                {
                    Caption = person.Name.PrefixWith(person.ID),
                    ChildNodesCount = 0,
                    Id = person.ID,
                    ParentType = (short)SystemObjectName.AccessUserPersonGroup,
                    ParentIdentity = person.GroupID.GetValueOrDefault(),
                    ImageKey = ACCESS_USER_GROUP_PERSON_GROUP,
                    ViewType = typeof(IAccessUserPersonTreeNodeView)
                };
                // The base insertion runs only if the lookup succeeded; any exception is kept in
                // LastException and nothing is added.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        #endregion

        #region Операции над представлением документа

        /// <summary>
        /// Открывает представление документа.
        /// </summary>
        public override void ShowDocumentView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();

            // Presenter instances are keyed by parent id text, or by null for the root. An
            // existing one is reused, otherwise one is created with the same key.
            var presenter = presenterManager.GetPresenterInstance<IAccessUserPersonMasterDetailsViewPresenter>(IsRootNode ? null : ((int?)View.GetParentNodeId()).ToString());
            if (presenter == null)
            {
                presenter = presenterManager.CreatePresenterInstance<IAccessUserPersonMasterDetailsViewPresenter>(IsRootNode ? null : ((int?)View.GetParentNodeId()).ToString());
            }
            int id = (int?)View.GetParentNodeId() ?? 0;
            // The root opens the combined groups-and-persons view; any other node opens the person
            // view, with the parent id used both as Id and as the row to select.
            var person = new MasterDetailsViewParameters
            {
                Caption = GetCaption(),
                ParametersType = IsRootNode
                    ? MasterDetailsViewParametersType.GroupsAndPersons
                    : MasterDetailsViewParametersType.Person,
                Id = id,
                ListViewObjectToSelectID = id
            };
            presenter.ShowView(ShowMode.Modeless, person);
        }

        /// <summary>
        /// Определяет, является ли узел узлом, соответствующим корню дерева.
        /// </summary>
        protected bool IsRootNode
        {
            // Casts the parent id straight to int; unlike the other members, there is no null-to-0
            // fallback here.
            get { return (int)View.GetParentNodeId() == 0; }
        }

        /// <summary>
        /// Получает заголовок.
        /// </summary>
        protected string GetCaption()
        {
            int? id = (int?)View.GetParentNodeId() ?? 0;
            // Ids of 2 or more add the group's name from the server. For example, group 7 gives
            // the plural person name, the short group name and the group name joined by
            // underscores. Otherwise only the plural name is returned.
            if (id > 1)
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
                var name = accessUserGroupProxyService.GetById(id.Value).Name;

                return SystemObjectNames.AccessUserPersonPlural + "_" + SystemObjectsNamesLocalization.AccessUserGroupShort + "_" + name;
            }
            return SystemObjectNames.AccessUserPersonPlural;
        }
        #endregion

        #region IBaseTreeNodeViewPresenter Members

        /// <summary>
        /// Получает с основного источника данные дочерних узлов.
        /// </summary>
        /// <returns>Результат получения данных из источника данных.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var personProxy = serverProxy.GetService<IAccessUserPersonProxyService>();

            try
            {
                var childPersons = new List<AccessUserPerson>();
                // Any id above 0, including 1, loads that group's persons; null or 0 loads all
                // persons.
                int groupId = (int?)View.GetParentNodeId() ?? 0;

                if (groupId > 0)
                    childPersons = personProxy.GetAllPersonsComboBoxItemsByGroup(groupId).ToList();
                else
                    childPersons = personProxy.GetAllPersonsComboBoxItems().ToList();

                // The sort setting is read from the server each time this property is used.
                if (SortChildsByCaption)
                    childPersons = childPersons.OrderBy(p=>p.Name).ToList();

                // Each person node gets ChildNodesCount 1 whatever its actual content, with the
                // loaded person as Entity and the queried group id as parent.
                ChildNodesData = childPersons.ConvertAll(person => new TreeNodeData
                {
                    Caption = person.Name.PrefixWith(person.ID),
                    ChildNodesCount = 1,
                    Id = person.ID,
                    Entity = person,
                    ParentIdentity = groupId,
                    ParentType = (short)SystemObjectName.AccessUserPersonGroup,
                    ImageKey = ACCESS_USER_GROUP_PERSON_GROUP,
                    ViewType = typeof(IAccessUserPersonTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // As with the parent node, failures are kept in LastException and reported as
                // Error; ChildNodesData then keeps its previous value.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #endregion

        #region IBaseAccessUsersTreeNodeViewPresenter Methods

        /// <summary>
        /// Получает используемые для отображения в узле дерева изображения.
        /// </summary>
        /// <returns>Используемые для отображения в узле дерева изображения.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion IBaseAccessUsersTreeNodeViewPresenterMembers

        #region IBaseAccessUsersPersonGroupTreeNodeViewPresenter Members

        /// <summary>
        /// Возвращает или задает представление.
        /// </summary>
        public new IRootAccessUserGroupsPersonGroupTreeNodeView View
        {
            // Hides the base View with the concrete view type. The getter casts, so a base view of
            // another type makes it throw.
            get { return (IRootAccessUserGroupsPersonGroupTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #endregion

        #region IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterActions Member

        /// <summary>
        /// Получает данные узла.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // The current state's update runs first, so the returned NodeData is whatever that
            // update left in place.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region Методы

        /// <summary>
        /// Считывает уровень доступа оператора к узлу.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            // Decides the flag in order: no operator gives false, Scope 0 gives true, a parent id
            // of 2 or more asks the server, and anything else gives false. For example, Scope 3
            // with parent id 1 gives false.
            int? id = (int?)View.GetParentNodeId() ?? 0;

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
                if (CurrentOperator.Scope == 0)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                    if (id > 1)
                    {
                        var serverProxy = Services.GetService<IServerProxy>();
                        var accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
                        HasCurrentOperatorNodeReadWriteAccessLevel = accessUserGroupProxyService.HasOrganizationSufficientAccessLevel((int)id);
                    }
                    else
                        HasCurrentOperatorNodeReadWriteAccessLevel = false;
        }
        #endregion

        #region Implementation of ISystemObject
        /// <summary>
        /// Получает кодовое обозначение объекта системы, к которому привязан презентер.
        /// </summary>
        public override short SystemObjectCode
        {
            // Reports the person object code, the same code used for the node image.
            get { return (short)SystemObjectName.AccessUserPerson; }
        }

        #endregion
        /// <summary>
        /// Сортировать ли дочерние узлы по наименованию
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                // Queries the server parameters service on every read; children are sorted by name
                // only when the navigation sort field is Name.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParameters = serverProxy.GetService<ISystemParametersService>();
                var sortBy = systemParameters.GetNavigationTreeSortByField();
                return sortBy == SortByField.Name;
            }
        }

        /// <summary>
        /// Представляет команду: отображенный мастер создания лица в сети.
        /// </summary>
        public CommandState ShowPersonOnlineCreationWizardCommandState { get; set; }
    }
}
