using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Представляет класс взаимодейстия с узлом дерева справочника "Группы прав доступа".
    /// </summary>
    public class AccessRightsGroupTreeNodeViewPresenter :
        TreeNodeViewPresenter<IAccessRightsGroupTreeNodeView>, IAccessRightsGroupTreeNodeViewPresenter, IAccessRightsGroupTreeNodeViewEvents
    {
        /// <summary>
        /// Возвращает или задает состояние процесса назначения прав на операции для группы прав.
        /// </summary>
        public ITreeNodeViewState StateAssigningAccessRight { get; private set; }

        /// <summary>
        /// Возвращает или задает состояние процесса назначения прав на действия.
        /// </summary>
        public ITreeNodeViewState StateAssigningCredential { get; private set; }

        /// <summary>
        /// Код объекта системы.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short) SystemObject.AccessRightsGroup; }
        }

        /// <summary>
        /// Признак сортировки дочерних узлов по заголовку.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var proxy = Services.GetService<IServerProxy>();
                var systemParametersService = proxy.GetService<ISystemParametersService>();
                // Read from the server on every access, so a change to the sort setting takes
                // effect without recreating the presenter.
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        /// <summary>
        /// Ключ картинки для группы прав доступа.
        /// </summary>
        private const string ACCESS_RIGHTS_GROUP_IMAGE_KEY = "access_rights_group";

        /// <summary>
        /// Массив используемых в узлах дерева картинок.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Отратив слушателя модального окна добавления.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Ответ слушателя модального окна обновления.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Ответ слушателя модального окна назначения.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        private bool _parentChangedOnLastUpdated;

        private int _lastAddedRightId;

        private AccessRightsGroup _lastUpdatedGroup;

        /// <summary>
        /// Конструктор класса AccessRightsGroupTreeNodeViewPresenter.
        /// </summary>
        /// <param name="services">Сервис-провайдер для получения зарегистрированных сервисов.</param>
        /// <param name="viewRunParameters">Параметр запуска представления.</param>
        public AccessRightsGroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command states are set before the commands are bound, so the state query handlers
            // never see an unset value.
            InitCommandStates();
            BindCommands();
            // The assign states pass this presenter to their constructors, so they are created
            // once the commands are bound.
            CreateStates();

            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      // The image is fetched once per presenter and reused by
                                      // GetUsedNodeImages.
                                      Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObject.AccessRightsGroup),
                                      Key = ACCESS_RIGHTS_GROUP_IMAGE_KEY
                                  }
                              };
        }

        #region CommandTarget Members

        /// <summary>
        /// Состояние команды "Назначить прав доступа группе".
        /// </summary>
        public CommandState AssignAccessRightsCommandState { get; set; }
        
        /// <summary>
        /// Состояние команды "Назначить действия доступа для группы".
        /// </summary>
        public CommandState AssignAccessCredentialCommandState { get; set; }

        /// <summary>
        /// Метод инициализации состояния команд.
        /// </summary>
        private void InitCommandStates()
        {
            AssignAccessRightsCommandState = CommandState.Enabled;
            AssignAccessCredentialCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Метод привязки команд к обработчикам.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            var assignAccessRightsCommand = commandManager.GetCommand((short)SystemCommand.AssignAccessRightsToAccessRightsGroup);
            var assignAccessCredentialCommand = commandManager.GetCommand((short)SystemCommand.AssignAccessCredentialToAcessRightsGroup);

            CommandTargetBindings.AddBinding(assignAccessRightsCommand, AssignAccessRightsCommandExecuteHandler, AssignAccessRightsCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(assignAccessCredentialCommand, AssignAccessCredentialCommandExecuteHandler, AssignAccessCredentialCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignAccessRightsCommand);
            CommandSourceAdapter.AddBinding(assignAccessCredentialCommand);
        }

        /// <summary>
        /// Обработчик команды "Назначить для группы права доступа".
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Данные события.</param>
        private void AssignAccessRightsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessRightsGroupTreeNodeViewState) CurrentState).OnAssignAccessRightCommand();
            // Marking the command handled stops it from being passed to other bindings.
            e.Handled = true;
        }

        /// <summary>
        /// Обработчик запросов состояния команды "Назначить для группы права доступа".
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Данные события.</param>
        private void AssignAccessRightsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAccessRightsCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Обработчик команды "Назначить для группы прав доступа на действия".
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Данные события.</param>
        private void AssignAccessCredentialCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessRightsGroupTreeNodeViewState)CurrentState).OnAssignCredentialCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Обработчик запросов состояния команды "Назначить для группы прав доступа на действия".
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Данные события.</param>
        private void AssignAccessCredentialCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAccessCredentialCommandState;
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Метод создания состояний.
        /// </summary>
        private void CreateStates()
        {
            StateAssigningAccessRight = CreateAccessRightsGroupAssignAccessRightViewState();
            StateAssigningCredential = CreateAccessRightsGroupAssignAccessCredentialsViewState();
        }

        /// <summary>
        /// Метод создания состояния назначения прав доступа для группы.
        /// </summary>
        /// <returns>Возвращает состояние назначения прав доступа для группы.</returns>
        private ITreeNodeViewState CreateAccessRightsGroupAssignAccessRightViewState()
        {
            return new AccessRightsGroupTreeNodeViewAssigningAccessRightsState(this, this, this);
        }

        /// <summary>
        /// Метод создания состояния назначения для группы прав доступа на действия.
        /// </summary>
        /// <returns>Возвращает состояние назначения для группы прав доступа на действия.</returns>
        private ITreeNodeViewState CreateAccessRightsGroupAssignAccessCredentialsViewState()
        {
            return new AccessRightsGroupTreeNodeViewAssigningAccessCredentialsState(this, this, this);
        }

        /// <summary>
        /// Метод получения состояния редактирования/просмотра.
        /// </summary>
        /// <returns>Возвращает состояние редактирования/просмотра.</returns>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AccessRightsGroupTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Метод получения состояния редактирования.
        /// </summary>
        /// <returns>Возвращает состояние редактирования.</returns>
        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new AccessRightsGroupTreeNodeViewEditingState(this, this, this);
        }

        /// <summary>
        /// Метод получения состояния добавления элемента типа "Право доступа".
        /// </summary>
        /// <returns>Возвращает состояние добавления элемента типа "Право доступа".</returns>
        protected override ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
        {
            return new AccessRightsGroupTreeNodeViewAddingGroupState(this, this, this);
        }

        #region BaseTreeNodeViewPresenter Members

        /// <summary>
        /// Метод получения объекта данных из источника данных.
        /// </summary>
        /// <returns>Возвращает результат загрузки объкта данных из источника данных.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            try
            {
                // The node ID is cast to int, because the proxy service is queried by int IDs.
                var id = (int) View.GetNodeId();
                _accessRightsGroup = proxyService.GetById(id);

                // A missing group is reported as NotFoundInDatasource rather than as an error, and
                // NodeData is left untouched.
                if (_accessRightsGroup == null)
                    return GetDataFromDatasourceResult.NotFoundInDatasource;

                NodeData = new TreeNodeData
                           {
                               Caption = _accessRightsGroup.Name.PrefixWith(_accessRightsGroup.ID),
                               ChildNodesCount = _accessRightsGroup.Rightses.Count,
                               Entity = _accessRightsGroup,
                               Id = _accessRightsGroup.ID,
                               ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
                               ViewType = typeof (IAccessRightsGroupTreeNodeView)
                           };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // Exceptions are not rethrown; callers read LastException to report them.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }
        private AccessRightsGroup _accessRightsGroup;

        /// <summary>
        /// Метод получения уровня доступа текущего оператора к узлу.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            // No operator means no write access. An operator whose scope is All always has it; any
            // other operator needs the server check for its organization.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == (int)OperatorScope.All)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = proxyService.HasOrganizationSufficientAccessLevel((int) CurrentOperator.ScopeIdentity, _accessRightsGroup.ID);
        }

        /// <summary>
        /// Метод получения признака примендимости уровня доступа к объекту данных оператора,
        /// имеющего назначение "Сторонняя организация".
        /// </summary>
        /// <returns>Возвращает признак примендимости уровня доступа к объекту данных оператора, имеющего назначение "Сторонняя организация".</returns>   
        public bool IsCurrentOrganizationOperator()
        {
            // Throws if no operator is set, unlike ReadCurrentOperatorNodeAccessLevel, which
            // handles a null operator.
            return CurrentOperator.Scope != (int) OperatorScope.All;
        }

        /// <summary>
        /// Метод получения признака наличия сторонней организации текущего оператора
        /// уровня доступа "На чтение/запись" к объекту данных.
        /// </summary>
        /// <returns>Возвращает результат проверки на наличие доступа сторонней организации текущего оператора.</returns>
        public bool HasCurrentOrganizationOperatorReadWriteAccessLevel()
        {
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Метод удаления объекта данных из источника данных.
        /// </summary>
        /// <returns>Возвращает результат удаления объкта данных из источника данных.</returns>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();
            try
            {
                var nodeId = (int)View.GetNodeId();
                var dataSource = proxyService.GetById(nodeId);

                if (dataSource != null)
                {
                    // The deleting operator is recorded on the entity before the delete is sent.
                    dataSource.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The third argument is false here and true in
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency; that is the only
                    // difference in the call between the two methods.
                    proxyService.Delete(dataSource, DeleteWithAutoUnlink, false);
                    // Set only after a successful delete, so on failure it keeps the ID of the
                    // previous deletion.
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteTransactionError;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkObjectsError;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Метод удаления объекта данных из источника данных.
        /// </summary>
        /// <returns>Результат удаления объкта данных из источника данных.</returns>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                var dataSource = proxyService.GetById(nodeId);

                if (dataSource != null)
                {
                    dataSource.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    proxyService.Delete(dataSource, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        #endregion

        #region BaseTreeNodeViewPresenterActions Members

        /// <summary>
        /// Метод показа ошибки перемещения объекта в другую ветвь.
        /// </summary>
        public void ShowAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Метод записи в лог-файл ошибки перемещения объекта в другую ветвь.
        /// </summary>
        public void LogAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorText);
        }

        /// <summary>
        /// Метод получения признака изменения вышестоящего узла группы прав.
        /// </summary>
        /// <returns>Возвращает признак изменения вышестоящего узла группы прав.</returns>
        public bool ParentHasChangedOnLastUpdating()
        {
            return _parentChangedOnLastUpdated;
        }

        /// <summary>
        /// Метод установки активного узла на последнюю добавленную группу прав в список.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedGroup()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessRightsGroup), LastAddedRowId);
        }
        
        /// <summary>
        /// Метод установки активного узла на последнее добавленно право в список.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedRights()
        {
            // _lastAddedRightId is set only when the add dialog was confirmed; otherwise it holds
            // the previous value, or 0.
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessRights), _lastAddedRightId);
        }

        /// <summary>
        /// Метод установки активного узла на последнюю обновленную группу прав в дереве.
        /// </summary>
        public void ChangeFocusedNodeToLastUpdatedGroup()
        {
            ChangeFocusedGroupNode();
        }

        private void ChangeFocusedGroupNode()
        {
            var proxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            try
            {
                // The last argument is passed as false to the loader's wait dialog.
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText,
                                          StandardWaitDialogMessages.PleaseWaitTitle, false);

                var ids = new List<int>();
                // Throws when the group no longer exists or _lastUpdatedGroup is null; the catch
                // below then closes the wait dialog and only logs the message.
                AccessRightsGroup p = proxyService.GetById(_lastUpdatedGroup.ID);
                ids.Add(p.ID);

                // The list holds a single ID here, so reversing does not change the order of the
                // focus pass below.
                ids.Reverse();

                foreach (var id in ids)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessRightsGroup), id);
                    // Collapsing and then expanding the focused node forces its children to be
                    // reloaded from the data source.
                    Collapse();
                    Expand();
                }

                    // Focus finally rests on the updated group itself. On success the wait dialog
                    // is closed here, and in the catch on failure, so it is closed on both paths.
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AccessRightsGroup), _lastUpdatedGroup.ID);
                    viewLoader.CloseWaitDialog();
                }
            catch (Exception exception)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(exception.Message);
            }
        }


        /// <summary>
        /// Метод получения признака наличия родительского объекта для объекта данных последнего обновления.
        /// </summary>
        /// <returns>Возвращает признак наличия родительского объекта для объекта данных последнего обновления.</returns>
        public bool LastUpdatedGroupHasParent()
        {
            // True whenever an update or assignment was confirmed, since only those steps set
            // _lastUpdatedGroup; no parent is read here.
            return _lastUpdatedGroup != null;
        }

        /// <summary>
        /// Метод установки активного узла на корневой узел дерева прав доступа.
        /// </summary>
        public void ChangeFocusedNodeToRootNode()
        {
            ((IAccessConfigurationTreeView) View.ParentTreeView).ChangeFocusedNodeToRootAccessRights();
        }

        /// <summary>
        /// Метод добавления в корень дерева сообщения обновленной группы.
        /// </summary>
        public void AddLastUpdatedGroupToRootNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            try
            {
                AccessRightsGroup accessRightGroupFromDatasource = proxyService.GetById(LastUpdatedRowId);

                NodeData = new TreeNodeData
                           {
                               Caption = accessRightGroupFromDatasource.Name.PrefixWith(accessRightGroupFromDatasource.ID),
                               ChildNodesCount = accessRightGroupFromDatasource.Rightses.Count,
                               Id = accessRightGroupFromDatasource.ID,
                               Entity = accessRightGroupFromDatasource,
                               ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
                               ViewType = typeof(IAccessRightsGroupTreeNodeView)
                           };

                // The base implementation adds the node described by NodeData, so NodeData must be
                // filled before this call.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Метод обратного вызова для результата открытия диалога добавления.
        /// </summary>
        /// <param name="result">Результат.</param>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Метод добавления и выделения дочернего узла.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            try
            {
                // Uses LastAddedRowId, which is set outside this class. The node is shown with the
                // "access_right" image key instead of the group key.
                AccessRightsGroup accessRightGroupFromDatasource = proxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                           {
                               Caption = accessRightGroupFromDatasource.Name.PrefixWith(accessRightGroupFromDatasource.ID),
                               ChildNodesCount = accessRightGroupFromDatasource.Rightses.Count,
                               Id = accessRightGroupFromDatasource.ID,
                               Entity = accessRightGroupFromDatasource,
                               ImageKey = "access_right",
                               ViewType = typeof(IAccessRightsGroupTreeNodeView)
                           };

                    // Errors, including a missing group, are stored in LastException and leave the
                    // tree unchanged.
                    base.AddChildNodeAndSelectIt();
                }
                catch (Exception exception)
                {
                    LastException = exception;
                }
            }

        /// <summary>
        /// Метод вызова модального окна удаления данных.
        /// </summary>
        /// <returns>Возвращает результат ответа оператора модального окна удаления данных.</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessRightGroupDeleteConfirmation,
                                                StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.Yes
                       : AcceptQueryMessageDialogResult.No;
        }


        public override EditViewDialogResult ShowModalEditingView()
        {
            var proxy = Services.GetService<IServerProxy>();
                var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            var currentGroupId = (int)View.GetNodeId();
            // Read before the dialog opens so the value reflects the group as it was prior to
            // editing.
            var parent = GetGroupParentId(currentGroupId);

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRightGroupEditViewPresenter modalViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessRightGroupEditViewPresenter>(currentGroupId.ToString());

            modalViewPresenter.ShowDialog(EditDialogResultCallback,
                new EditViewParameters
                    {
                        Id = currentGroupId
                    });

            // Only on a confirmed edit is the group re-read, so LastUpdatedRowId,
            // _lastUpdatedGroup and _parentChangedOnLastUpdated keep their earlier values after a
            // cancel.
            if (_modalEditingViewResult == EditViewDialogResult.Yes)
            {
            LastUpdatedRowId = currentGroupId;
                _lastUpdatedGroup = proxyService.GetById(LastUpdatedRowId);
                // The comparison uses the ID returned by GetGroupParentId for the same group, so
                // it is false whenever that lookup succeeded and true when the lookup failed and
                // returned 0.
                _parentChangedOnLastUpdated = parent != _lastUpdatedGroup.ID;
            }
            
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Метод обратного вызова для результата открытия диалога редактирования.
        /// </summary>
        /// <param name="result">Результат.</param>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        /// <summary>
        /// Метод получения идентификатора родителя для группы.
        /// </summary>
        /// <param name="groupId">Идентификатор группы.</param>
        /// <returns>Идентификатор родителя.</returns>
        private int GetGroupParentId(int groupId)
        {
            var proxy = Services.GetService<IServerProxy>();
            IAccessRightsGroupProxyService proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            try
            {
                AccessRightsGroup currentGroup = proxyService.GetById(groupId);

                // The group's own ID is returned; any failure of the lookup, including a null
                // group, yields 0 instead of an exception.
                return currentGroup.ID;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Метод открытия представления объекта данных.
        /// </summary>
        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRightGroupMasterDetailsViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IAccessRightGroupMasterDetailsViewPresenter>(nodeId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IAccessRightGroupMasterDetailsViewPresenter>(nodeId.ToString());

                var proxy = Services.GetService<IServerProxy>();
                var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            try
            {
                    AccessRightsGroup accessRightGroupFromDatasource = proxyService.GetById(nodeId);

                presenter.ShowView(ShowMode.MainView,
                    new MasterDetailsViewParameters
                    {
                            Id = nodeId,
                            Caption = accessRightGroupFromDatasource.Name,
                            ParametersType = MasterDetailsViewParametersType.RunOnly
                    });
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Метод получения данных дочерних узлов из источника данных.
        /// </summary>
        /// <returns>Возвращает результат загрузки данных дочерних узлов из источника данных.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            IAccessRightsGroupProxyService proxyService = proxy.GetService<IAccessRightsGroupProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                var parentId = nodeId;

                var accessRights = new List<AccessRights>();
                // Without the view-rights permission the list stays empty, so the node loads with
                // no children instead of failing.
                if (CommandPermissionCache.Instance.HasPermission((short)SystemCommand.AccessRightGroupConfigurationCommandViewGroupRights, (short)AccessLevel.AccessAllowed) == CommandState.Enabled)
                accessRights = proxyService.GetAssignedAccessRights(nodeId).ToList();

                List<TreeNodeData> accessRightsGroup = accessRights.ConvertAll(node => new TreeNodeData
                 {
                     Caption = node.Name.PrefixWith(node.ID),
                     ChildNodesCount = node.IsBasic ? 0 : 2,
                     Id = node.ID,
                     ParentIdentity = parentId,
                     Entity = node,
                     ImageKey = "access_right",
                     ViewType = typeof(IAccessRightsTreeNodeView)
                 });

                // Replaced as a whole array, so an empty list clears any earlier children.
                ChildNodesData = accessRightsGroup.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #endregion

        #region HierarchicalTreeNodeViewPresenter Members

        /// <summary>
        /// Метод получения картинок, используемых в узлах.
        /// </summary>
        /// <returns>Картинки, используемые в узлах дерева.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAccessRightsGroupTreeNodeViewPresenter Members

        /// <summary>
        /// Свойство-ссылка на объект представления "Дерево".
        /// </summary>
        public new IAccessRightsGroupTreeNodeView View
        {
            // The cast assumes the base view always implements IAccessRightsGroupTreeNodeView.
            get { return (IAccessRightsGroupTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Метод получения объекта данных.
        /// </summary>
        /// <returns>Возвращает объект данных.</returns>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Метод обработки события "Назначить для группы права доступа".
        /// </summary>
        public void OnAssignAccessRightCommand()
        {
            ((IAccessRightsGroupTreeNodeViewState) CurrentState).OnAssignAccessRightCommand();
        }

        /// <summary>
        /// Метод обработки события "Назначить для группы действия доступа".
        /// </summary>
        public void OnAssignCredentialCommand()
        {
            ((IAccessRightsGroupTreeNodeViewState) CurrentState).OnAssignCredentialCommand();
        }

        /// <summary>
        /// Метод вызова модального окна назначения прав доступа для группы.
        /// </summary>
        /// <returns>Возвращает результат операции.</returns>
        public AssignViewDialogResult ShowModalAssigningAccessRightsView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRightGroupRightsAssignViewPresenter modalViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessRightGroupRightsAssignViewPresenter>(nodeId.ToString());

            modalViewPresenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters
                {
                    Id = nodeId
                });

            // The group is re-read only on confirmation, leaving _lastUpdatedGroup unchanged after
            // a cancel.
            if (_modalAssignViewResult == AssignViewDialogResult.Yes)
            {
                var proxy = Services.GetService<IServerProxy>();
                var proxyService = proxy.GetService<IAccessRightsGroupProxyService>();
                _lastUpdatedGroup = proxyService.GetById(nodeId);
            }

            return _modalAssignViewResult;
        }

        /// <summary>
        /// Метод вызова модального окна назначения права для группы.
        /// </summary>
        /// <returns>Возвращает результат назначения.</returns>
        public AddViewDialogResult ShowModalAddingRightsView()
        {
            var nodeId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The presenter is keyed by ObjectInstanceUID, while the other dialogs use the node
            // ID.
            IAccessRightsAddViewPresenter modalViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessRightsAddViewPresenter>(
                    ObjectInstanceUID);

            modalViewPresenter.ShowDialog(AddDialogResultCallback,
                new AccessRightsAddViewParameters
                    {
                        RightsGroupID = nodeId
                    });

             if (_modalAddingViewResult == AddViewDialogResult.Yes)    
             {
                // The added row ID is read from the dialog presenter after it closes and is used
                // later to focus the new right.
                _lastAddedRightId = modalViewPresenter.AddedRowId;
             }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Метод вызова модального окна назначения для группы прав доступа на действия.
        /// </summary>
        /// <returns>Возвращает результат операции.</returns>
        public AssignViewDialogResult ShowModalAssigningAccessCredentialView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IAccessRightGroupAccessCredentialAssignViewPresenter modalViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessRightGroupAccessCredentialAssignViewPresenter>(nodeId.ToString());

            // Shares the assign callback and result field with the rights dialog, so the value
            // returned is the one stored by this dialog.
            modalViewPresenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters
                {
                    Id = nodeId
                });

            return _modalAssignViewResult;
        }

        /// <summary>
        /// Метод вызова модального окна добавления.
        /// </summary>
        /// <returns>Возвращает результат добавления.</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // No dialog is shown here; adding always proceeds as if confirmed.
            return AddViewDialogResult.Yes;
        }

        /// <summary>
        /// Метод обратного вызова для результата открытия диалога назначения.
        /// </summary>
        /// <param name="result">Результат.</param>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }

        #endregion
    }
}
