/*
 * Drives one visitor node in the navigation tree. It loads the visitor and its child nodes through
 * server proxy services: a credentials section, plus the assigned assets when the operator has
 * system-administrator scope. It opens the add, edit, assign, location, anti-passback reset and
 * card-template dialogs, and deletes the visitor with optional removal of its credentials.
 * Commands from the command manager are bound in the constructor to handlers that forward to
 * CurrentState, and the state objects call back into this presenter's public methods. Data passes
 * between calls through fields: loading fills _accessUserVisitor, dialog callbacks fill result
 * fields that are read right after ShowDialog, and editing records the updated visitor so focus
 * can later follow it into its group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Implements both the presenter interface and the view-events interface, which is why each
    /// state constructor below receives this same instance three times.
    /// </summary>
    public class AccessUserVisitorTreeNodeViewPresenter :
        TreeNodeViewPresenter<IAccessUserVisitorTreeNodeView>, IAccessUserVisitorTreeNodeViewPresenter, IAccessUserVisitorTreeNodeViewEvents
    {
        #region Description
        /// <summary>
        /// Шаблон : Состояние.
        /// Шаблон паттерна "Состояние" носит объектно-ориентированный, поведенческий характер, 
        /// имеет своим назначением сделать функционально зависящим от состояния поведение объекта, 
        /// с помощью делегирования объектно-зависимых запросов к отдельно определённому объекту.
        /// 
        /// В качестве объекта-источника, в данном контексте выступает класс TreeNodeViewPresenter (базовый класс)
        /// и классы-наследники, которые представляют его конкретную имплементацию для различных объектов навигатора
        /// </summary>
        #endregion
        const           string          ACCESS_USER_VISITOR_IMAGE_KEY               = "visitor";
        /// <summary>
        /// The asset and asset-shortcut keys share one string, so both image entries registered for
        /// them are filed under the same key.
        /// </summary>
        const           string          ACCESS_USER_ASSET_IMAGE_KEY                 = "asset";
        const           string          ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY        = "asset";
        const           string          ACCESS_CREDENTIAL_IMAGE_KEY                 = "access_credential";

        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages; the
        /// ImageKey values written into TreeNodeData pick an entry from this array by its Key.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by AddDialogResultCallback while the add dialog runs, then read by
        /// ShowModalAddingView once ShowDialog returns; if the callback is not called, the value
        /// left by the previous dialog remains.
        /// </summary>
        private AddViewDialogResult     _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and read right after the edit dialog, so a missing
        /// callback leaves the previous edit's result in place.
        /// </summary>
        private EditViewDialogResult    _modalEditingViewResult;
        /// <summary>
        /// Shared by both assign dialogs (credentials and assets) through
        /// AssignDialogResultCallback, so it always holds the result of whichever assign dialog ran
        /// last.
        /// </summary>
        private AssignViewDialogResult  _modalAssignViewResult;
        /// <summary>
        /// The visitor loaded by GetNodeDataFromDatasource; null before the first load or when the
        /// last load found no row, which makes the editable and deletable checks return false.
        /// </summary>
        private AccessUserVisitor       _accessUserVisitor;
        /// <summary>
        /// Reloaded after a successful edit; ChangeFocusedVisitorNode reads its GroupID.Value, so
        /// callers must first check LastUpdatedVisitorHasGroup.
        /// </summary>
        private AccessUserVisitor       _lastUpdatedUserVisitor;
        /// <summary>
        /// True when the group id before and after the last successful edit differ, with a null
        /// group counted as 0 on both sides.
        /// </summary>
        private bool                    _groupChangedOnLastUpdated;
        /// <summary>
        /// Credential ids captured by SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization
        /// before deletion, so that the partial synchronization dialog still knows them after the
        /// visitor and possibly its credentials are gone; it stays null until that method runs.
        /// </summary>
        private IList<int>              _visitorCredentialsIdsBeforeVisitorDeletionWithSynchronization;

        /// <summary>
        /// Filled by the card template selection callback; nothing in this class reads it back.
        /// </summary>
        private AssignViewDialogResult  _modalCardTemplateSelectResult;

        /// <summary>
        /// Group id snapshot taken before the edit dialog opens, with null stored as 0, so the
        /// comparison after the edit can tell whether the visitor moved.
        /// </summary>
        private int                     _groupIdBeforeUpdating;

        public AccessUserVisitorTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) 
            : base(services, viewRunParameters)
        {
            // Command states are set before the bindings exist so that the first state query
            // already sees Enabled for the four commands set there.
            InitCommandStates();
            // Binding needs the state query handlers, which read the properties set just above,
            // and the execute handlers, which reach the states created next.
            BindCommands();
            // States are created after binding; the execute handlers only touch CurrentState when
            // a command actually fires, which is after construction.
            CreateStates();

            // Four images are fetched from the system image service: one for the visitor, two for
            // assets (same source image, same key) and one for credentials.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage()
                                          {
                                              Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                                  SystemObjectCodes.ACCESS_USER_VISITOR), 
                                                    Key = ACCESS_USER_VISITOR_IMAGE_KEY
                                          },
                                      new TreeNodeImage()
                                          {
                                              Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                                  SystemObjectCodes.ACCESS_USER_ASSET), 
                                                    Key = ACCESS_USER_ASSET_IMAGE_KEY
                                          },
                                       new TreeNodeImage()
                                           {
                                               Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                                   SystemObjectCodes.ACCESS_USER_ASSET), 
                                                     Key = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY
                                           },
                                       new TreeNodeImage()
                                           {
                                               Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                                   SystemObjectCodes.ACCESS_CREDENTIAL), 
                                                    Key = ACCESS_CREDENTIAL_IMAGE_KEY
                                           },
                };
        }

        #region Init

        /// <summary>
        /// The reset anti-passback state is not set here and keeps its default value.
        /// </summary>
        private void InitCommandStates()
        {
            // ResetCredentialAPBCommandState is not assigned here, so it keeps the enum's default
            // value until something sets it.
            AssignAccessCredentialsCommandState = CommandState.Enabled;
            AssignAccessUserAssetsCommandState = CommandState.Enabled;
            PrintUserCardCommandState = CommandState.Enabled;
            FindUserCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Fetches five commands from the command manager by their SystemCommands code cast to
        /// short. Each one is registered twice: with an execute handler and a state query handler
        /// on CommandTargetBindings, and with CommandSourceAdapter.
        /// </summary>
        private void BindCommands()
        {
            // Every GetCommand call below goes through this one manager; a code it does not know
            // would give this method nothing to bind.
            ICommandManager plugInCommandManager = Services.GetService<ICommandManager>();

            ICommand assignAccessCredentialsCommand = plugInCommandManager.GetCommand((short)SystemCommands.AddAccessCredentialToAccessUserPerson);
            ICommand assignAccessUserAssetsCommand = plugInCommandManager.GetCommand((short)SystemCommands.AddAccessUserAssetToAccessUserPerson);
            ICommand findUserCommand = plugInCommandManager.GetCommand((short) SystemCommands.FindUser);
            ICommand resetCredentialAPBCommand = plugInCommandManager.GetCommand((short)SystemCommands.ResetCredentialAPB);
            ICommand printUserCardCommand = plugInCommandManager.GetCommand((short)SystemCommands.PrintUserCard);

            CommandTargetBindings.AddBinding(
                assignAccessCredentialsCommand,
                AssignAccessCredentialsCommandExecuteHandler,
                AssignAccessCredentialsCommandStateQueryHandler);

            CommandTargetBindings.AddBinding(
                assignAccessUserAssetsCommand,
                AssignAccessAssetsCommandExecuteHandler,
                AssignAccessAssetsCommandStateQueryHandler);

            CommandTargetBindings.AddBinding(
                findUserCommand,
                FindUserCommandExecuteHandler,
                FindUserCommandQueryHandler);

            CommandTargetBindings.AddBinding(
                resetCredentialAPBCommand,
                ResetCredentialAPBCommandExecuteHandler,
                ResetCredentialAPBCommandStateQueryHandler);

            CommandTargetBindings.AddBinding(printUserCardCommand,
                PrintUserCardCommandExecuteHandler,
                PrintUserCardCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignAccessCredentialsCommand);
            CommandSourceAdapter.AddBinding(assignAccessUserAssetsCommand);
            CommandSourceAdapter.AddBinding(findUserCommand);
            CommandSourceAdapter.AddBinding(resetCredentialAPBCommand);
            CommandSourceAdapter.AddBinding(printUserCardCommand);
        }

        /// <summary>
        /// Обработчик, вызываемый для привязки команды к объекту. Данный метод выполняется при активации команды или при 
        /// клике по ячейке, которая принимает Command.
        /// </summary>
        void AssignAccessCredentialsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessUserVisitorTreeNodeViewEvents) CurrentState as IAccessUserVisitorTreeNodeViewState)
                .OnAssignAccessCredentialCommand();
            // Marking the event handled stops further targets from processing the same command
            // once the current state has taken it.
            e.Handled = true;
        }

        /// <summary>
        /// Обработчик, вызываемый для запроса, доступна ли команда. CommandState- переменная, отвечающая 
        /// за доступность команды.
        /// </summary>
        void AssignAccessCredentialsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Answers availability from the property rather than from CurrentState, so enabling or
            // disabling the command means changing AssignAccessCredentialsCommandState.
            e.CommandState = AssignAccessCredentialsCommandState;
            e.Handled = true;
        }
        /// <summary>
        /// Методы, вызываемые для команды AddAccessUserAssetToAccessUserPerson, выполнение и проверка доступности
        /// </summary>
        void AssignAccessAssetsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessUserVisitorTreeNodeViewEvents) CurrentState as IAccessUserVisitorTreeNodeViewState)
                .OnAssignAccessUserAssetCommand();
            // The state is reached with an as-cast, so a current state that does not implement
            // IAccessUserVisitorTreeNodeViewState yields null and the call above throws
            // NullReferenceException before this line.
            e.Handled = true;
        }
        void AssignAccessAssetsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the property value as is; it is set to Enabled in InitCommandStates and can
            // be changed later through the public setter.
            e.CommandState = AssignAccessUserAssetsCommandState;
            e.Handled = true;
        }
        /// <summary>
        /// Методы, вызываемые для команды FindUser, выполнение и проверка доступности
        /// </summary>
        void FindUserCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessUserVisitorTreeNodeViewEvents)CurrentState as IAccessUserVisitorTreeNodeViewState)
                .OnShowUserLocationCommand();
            // Forwarding to the state lets the idle, editing or assigning state decide what
            // finding the user means at that moment.
            e.Handled = true;
        }
        void FindUserCommandQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Every state query handler marks the event handled, so these properties are the only
            // source of availability for the bound commands.
            e.CommandState = FindUserCommandState;
            e.Handled = true;
        }
        /// <summary>
        /// Методы, вызываемые для команды ResetCredentialAPBCommand, выполнение и проверка доступности
        /// </summary>
        void ResetCredentialAPBCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessCredentialTreeNodeViewEvents)CurrentState as IAccessCredentialTreeNodeViewState)
                .OnResetCredentialAPBCommand();
            // Unlike the other execute handlers, this one casts through the credential node
            // interfaces rather than the visitor ones.
            e.Handled = true;
        }
        void ResetCredentialAPBCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Until a caller assigns ResetCredentialAPBCommandState, this reports the default enum
            // value, because InitCommandStates leaves it unset.
            e.CommandState = ResetCredentialAPBCommandState;
            e.Handled = true;
        }
        /// <summary>
        /// Методы, вызываемые для команды PrintUserCard, выполнение и проверка доступности
        /// </summary>
        void PrintUserCardCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Only this handler checks for a missing state; when CurrentState is null the event is
            // left unhandled, so other targets can still act on it.
            if (CurrentState != null)
            {
                ((IAccessUserVisitorTreeNodeViewEvents) CurrentState as IAccessUserVisitorTreeNodeViewState)
                    .OnShowCardTemplateSelectViewCommand();
                e.Handled = true;
            }
        }

        void PrintUserCardCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // PrintUserCardCommandState starts as Enabled from InitCommandStates.
            e.CommandState = PrintUserCardCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Adds the two visitor-specific assigning states; the idle, editing, updating and deleting
        /// states come from the overridden factory methods below.
        /// </summary>
        void CreateStates()
        {
            // Добавление черт состояний
            // Состояние "Назначение персоне карт доступа"
            StateAssigningAccessCredentials = CreateAccessUserVisitorAssignAccessCredentialViewState();

            // Состояние "Назначение персоне точек доступа"
            StateAssigningAccessUserAssets = CreateAccessUserVisitorAssignAccessUserAssetViewState();
        }


        #endregion

        #region	State initializers implementation

        /// <summary>
        /// Создает состояние "Назначение карт доступа"
        /// </summary>
        /// <returns>Состояние "Назначение карт доступа"</returns>
        ITreeNodeViewState CreateAccessUserVisitorAssignAccessCredentialViewState()
        {
            // Each state receives this presenter three times, presumably once per role it plays
            // for the state (presenter, actions, events); all three are the same object.
            return new AccessUserVisitorTreeNodeViewAssigningAccessCredentialState(this, this, this);
        }

        /// <summary>
        /// Создает состояние "Назначение точек доступа"
        /// </summary>
        /// <returns>Состояние "Назначение точек доступа"</returns>
        ITreeNodeViewState CreateAccessUserVisitorAssignAccessUserAssetViewState()
        {
            return new AccessUserVisitorTreeNodeViewAssigningAccessUserAssetState(this, this, this);
        }
        /// <summary>
        /// Overrides of the base factory methods swap in visitor-specific states for the standard
        /// editing, idle, updating and deleting phases.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new AccessUserVisitorTreeNodeViewEditingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AccessUserVisitorTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessUserVisitorTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new AccessUserVisitorTreeNodeViewDeletingState(this, this, this);
        }

        #endregion 

        #region	Datasource operations
        /// <summary>
        /// Базовые методы для получения, обновления и удаления данных источника
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy service is resolved before the try block, so a failure to obtain it
            // propagates to the caller instead of becoming ErrorOccured.
            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonProxyService = sp.GetService<IAccessUserPersonProxyService>();
            try
            {
                // The node id is stored as an object on the view and must hold a boxed int for
                // this cast; any other type throws InvalidCastException, which becomes
                // ErrorOccured.
                int id = (int)View.GetNodeId();
                short parentType = View.GetParentNodeType();
                // Assigned even when null, so a missing row also clears the previously loaded
                // visitor and disables edit and delete for the node.
                _accessUserVisitor = accessUserPersonProxyService.GetVisitorTreeListItemById(id);
                if (_accessUserVisitor != null)
                {
                    // ChildNodesCount adds one for the credentials section node that
                    // GetChildNodesDataFromDatasource always creates first; a visitor with 3
                    // assets therefore reports 4 children.
                    int userAssetsCount = _accessUserVisitor.Assets.Count;

                    // Caption is the name prefixed with the visitor's ID via PrefixWith.
                    // ParentIdentity falls back to 0 when the visitor has no group.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessUserVisitor.Name.PrefixWith(_accessUserVisitor.ID),
                        ChildNodesCount = userAssetsCount + 1,
                        Id = _accessUserVisitor.ID,
                        ParentIdentity = _accessUserVisitor.GroupID ?? default(int),
                        ParentType = parentType,
                        Entity = _accessUserVisitor,
                        ImageKey = ACCESS_USER_VISITOR_IMAGE_KEY,
                        ViewType = typeof (IAccessUserVisitorTreeNodeView)
                    };

                    // NodeData is replaced only on success; on NoDatarowsFound or ErrorOccured the
                    // previous NodeData stays in place.
                    return GetDataFromDatasourceResult.Success;
                }
                return GetDataFromDatasourceResult.NoDatarowsFound;
            }
            catch (Exception e)
            {
                // Any exception is stored for later display rather than rethrown, so callers must
                // check the returned result to learn of the failure.
                LastException = e;
                return GetDataFromDatasourceResult.ErrorOccured;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            // Grants read-write access to every operator for this node type without querying
            // anything.
            HasCurrentOperatorNodeReadWriteAccessLevel = true;
        }

        public override bool IsSelectedEditableNode()
        {
            // Guards the base check with the loaded entity, so a node whose data never loaded
            // cannot enter editing.
            if (_accessUserVisitor == null) return false;
            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            if (_accessUserVisitor == null) return false;
            return base.IsSelectedDeletableNode();
        }


        /// <summary>
        /// Loads a fresh list item by id rather than reusing _accessUserVisitor, stamps the current
        /// operator as UpdatedBy, and then deletes with or without the visitor's credentials
        /// depending on DeleteAssignedCredentials.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonProxyService = sp.GetService<IAccessUserPersonProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                AccessUserVisitor accessUserVisitor = accessUserPersonProxyService.GetVisitorListItemById(id);
                if (accessUserVisitor != null)
                {
                    // The operator id must be set before the delete call because the entity itself
                    // carries it to the server.
                    accessUserVisitor.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // DeleteAssignedCredentials and ShouldSynchronizeAfterDeletion are expected to
                    // be set by the caller, for example from the doubly checkable delete dialog,
                    // before this method runs.
                    if (DeleteAssignedCredentials)
                    {
                        // The last argument is the inverse of ShouldSynchronizeAfterDeletion:
                        // controllers are marked as not synchronized only when the operator did
                        // not ask for synchronization.
                        accessUserPersonProxyService.DeleteWithCredentials(
                            accessUserVisitor,
                            DeleteWithAutoUnlink,
                            false,
                            false,
                            MarkControllersContainingAssignedCredentialsAsNotSynchronized);
                    }
                    else
                    {
                        accessUserPersonProxyService.Delete(
                            accessUserVisitor,
                            DeleteWithAutoUnlink,
                            false,
                            MarkControllersContainingAssignedCredentialsAsNotSynchronized);
                    }
                    // LastDeletedRowId is set only after the delete call returns without an
                    // exception.
                    LastDeletedRowId = id;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.NoDatarowsFound;
            }
            catch (OptimisticConcurrencyException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                // Catch transaction rollback exception and store it
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionExceptionOccured;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsExceptionOccured;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.ErrorOccured;
            }
        }


        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource, except that the third boolean argument to the
        /// proxy is true, and every exception, concurrency ones included, collapses into
        /// ErrorOccured.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonProxyService = sp.GetService<IAccessUserPersonProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                AccessUserVisitor accessUserVisitor = accessUserPersonProxyService.GetVisitorListItemById(id);
                if (accessUserVisitor != null)
                {
                    accessUserVisitor.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    if (DeleteAssignedCredentials)
                    {
                        accessUserPersonProxyService.DeleteWithCredentials(
                            accessUserVisitor,
                            DeleteWithAutoUnlink,
                            true,
                            false,
                            MarkControllersContainingAssignedCredentialsAsNotSynchronized);
                    }
                    else
                    {
                        accessUserPersonProxyService.Delete(
                            accessUserVisitor,
                            DeleteWithAutoUnlink,
                            true,
                            MarkControllersContainingAssignedCredentialsAsNotSynchronized);
                    }
                    LastDeletedRowId = id;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NoDatarowsFound;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ErrorOccured;
            }
        }

        #endregion

        #region	Messages
        /// <summary>
        /// Builds the message from the standard assigning error text plus LastException, so it
        /// should be called after a failure has stored the exception.
        /// </summary>
        public void ShowAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Writes the same text as ShowAssigningError to the log instead of the tree view.
        /// </summary>
        public void LogAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorText);
        }

        #endregion

        #region Logic

        /// <summary>
        /// Compares against NodeData, so the answer reflects the parent type recorded during the
        /// last successful load.
        /// </summary>
        public bool IsGroupChildNode()
        {
            return NodeData.ParentType == SystemObjectCodes.ACCESS_USER_GROUP;
        }

        public bool GroupHasChangedOnLastUpdating()
        {
            return _groupChangedOnLastUpdated;
        }

        /// <summary>
        /// Public entry point that states call after an edit moved the visitor; it delegates to the
        /// private routine that walks the group chain.
        /// </summary>
        public void ChangeFocusedNodeToLastUpdatedVisitor()
        {
            ChangeFocusedVisitorNode();
        }

        /// <summary>
        /// Rebuilds the path to the edited visitor inside the group tree. It collects the visitor's
        /// group id and then each ancestor id upward, reverses them so the root comes first, and
        /// focuses and expands each group in turn. For a visitor in group 7 under parent 3 under
        /// root 1, the list [7, 3, 1] becomes [1, 3, 7]. Finally it refreshes the visitor group
        /// node and focuses the visitor row.
        /// </summary>
        void ChangeFocusedVisitorNode()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupProxyService = sp.GetService<IAccessUserGroupProxyService>();

            try
            {
                // The wait dialog is closed on both the success path and in the catch block, so an
                // exception while walking the tree does not leave it open.
                viewLoader.ShowWaitDialog(View.ParentTreeView,
                                          StandardWaitDialogMessages.UpdatingViewText,
                                          StandardWaitDialogMessages.PleaseWaitTitle,
                                          false);

                List<int> lastUpdatedUserVisitorIdsDelayedOrder = new List<int>();
                // GroupID.Value throws when the visitor has no group, which the catch then logs;
                // LastUpdatedVisitorHasGroup is the check to call first.
                AccessUserGroup lastUpdatedUserVisitorGroup = 
                    accessUserGroupProxyService.GetById(_lastUpdatedUserVisitor.GroupID.Value);
                lastUpdatedUserVisitorIdsDelayedOrder.Add(lastUpdatedUserVisitorGroup.ID);
                // The loop ends at the first group whose ParentID is null, or when GetById returns
                // null for an ancestor id.
                while (lastUpdatedUserVisitorGroup != null && lastUpdatedUserVisitorGroup.ParentID != null)
                {
                    lastUpdatedUserVisitorIdsDelayedOrder.Add(lastUpdatedUserVisitorGroup.ParentID.Value);
                    lastUpdatedUserVisitorGroup = 
                        accessUserGroupProxyService.GetById(lastUpdatedUserVisitorGroup.ParentID.Value);
                }
                // The ids were gathered from leaf to root; expanding requires the reverse order,
                // since a child group node exists only after its parent is expanded.
                lastUpdatedUserVisitorIdsDelayedOrder.Reverse();

                foreach (int id in lastUpdatedUserVisitorIdsDelayedOrder)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AccessUserGroup), id);
                    // Expand acts on this presenter's own node, not on the node just focused in
                    // the parent tree view.
                    Expand();
                }
                View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(
                    typeof (IRootAccessUserGroupsVisitorGroupTreeNodeView), _lastUpdatedUserVisitor.GroupID.Value);
                // Collapsing and then expanding again forces the children to be rebuilt, so the
                // visitor now appears under its new group.
                Collapse();
                Expand();
                // The match uses both visitor id and group id, so the row picked is the visitor
                // under its new group and not a stale entry elsewhere.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(
                    typeof(AccessUserVisitor),
                    node => node.Id.AsIntValue() == _lastUpdatedUserVisitor.ID &&
                            node.ParentIdentity.AsIntValue() == _lastUpdatedUserVisitor.GroupID.Value);
                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                // Only the message is logged; the stack trace is dropped and nothing is shown to
                // the operator.
                Logger.Error(ex.Message);
            }
        }

        public bool LastUpdatedVisitorHasGroup()
        {
            return _lastUpdatedUserVisitor != null &&  _lastUpdatedUserVisitor.GroupID != null;
        }

        /// <summary>
        /// Queries credentials by the visitor's GlobalID rather than its ID; returns false without
        /// any server call when no visitor is loaded.
        /// </summary>
        public bool HasVisitorAnyCredentialAssigned()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessCredentialProxyService proxy = sp.GetService<IAccessCredentialProxyService>();

            if (_accessUserVisitor != null)
            {
                IList<AccessCredential> credentials =
                    proxy.GetAllListItemsByAccessUserGlobalIds(
                        new List<int> {_accessUserVisitor.GlobalID.GetValueOrDefault()});
                return credentials.Any();
            }

            return false;
        }

        /// <summary>
        /// Shows a confirmation with two checkboxes: whether to remove the assigned credentials and
        /// whether to synchronize afterwards. The returned object carries both choices for the
        /// caller to copy into DeleteAssignedCredentials and ShouldSynchronizeAfterDeletion.
        /// </summary>
        public DoublyCheckableMessageBoxResultObject ShowDoublyCheckableDeleteQuestionDialog()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            var settings =
                CreateDoublyCheckableMessageBoxSettings(
                    DeleteObjectConfirmMessagesLocalization.AccessUserVisitorDeleteWithAssignedCredentialsRemovalOptionConfirmation,
                    DeleteObjectConfirmMessagesLocalization.AccessUserVisitorDeleteWithAssignedCredentialRemovalCheckboxText,
                    DeleteObjectConfirmMessagesLocalization.AccessUserVisitorDeleteSynchronizeAfterwardsCheckboxText);
            return viewLoader.QueryConfirmationDoublyCheckable(settings);
        }

        private DoublyCheckableMessageBoxSettings CreateDoublyCheckableMessageBoxSettings(string message,
                                                                                           string shouldRemoveAssignedCheckBoxText,
                                                                                           string shouldSynchronizeCheckBoxText)
        {
            return DeleteWithCredentialDoublyCheckableMessageBoxSettingsCreator.Create(
                message, shouldRemoveAssignedCheckBoxText, shouldSynchronizeCheckBoxText);
        }

        /// <summary>
        /// Reuses an open partial synchronization presenter if one exists, otherwise creates one,
        /// and passes it the credential ids saved before deletion.
        /// </summary>
        public void ShowPartialSynchronizationViewForDeletedPersonFormerCredentials()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IControllerPartialSynchronizationViewPresenter viewPresenter = viewPresenterManager.GetPresenterInstance<IControllerPartialSynchronizationViewPresenter>(null) ??
                          viewPresenterManager.CreatePresenterInstance<IControllerPartialSynchronizationViewPresenter>(null);

            ControllerPartialSynchronizationViewParameters viewParameters =
                new ControllerPartialSynchronizationViewParameters
                {
                    ModifiedCredentialsIds = _visitorCredentialsIdsBeforeVisitorDeletionWithSynchronization
                };

            viewPresenter.ShowDialog(
                PartialSynchronizationViewDialogResultCallback,
                viewParameters);
        }

        /// <summary>
        /// The synchronization dialog's result is ignored.
        /// </summary>
        private void PartialSynchronizationViewDialogResultCallback(object result)
        {}

        /// <summary>
        /// Must run before deletion: once the visitor is deleted with its credentials, the proxy
        /// can no longer list them by visitor id.
        /// </summary>
        public void SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization()
        {
            int id = (int) View.GetNodeId();
            _visitorCredentialsIdsBeforeVisitorDeletionWithSynchronization = GetAssignedCredentialsIdsForVisitor(id);
        }

        private IList<int> GetAssignedCredentialsIdsForVisitor(int visitorId)
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService userPersonProxyService = serverProxy.GetService<IAccessUserPersonProxyService>();

            // Returns the ids of the visitor's credentials as reported by the person proxy; an
            // empty result gives an empty list.
            IList<AccessCredential> credentialsForVisitor = userPersonProxyService.GetCredentials(visitorId);
            return credentialsForVisitor.Select(c => c.ID).ToList();
        }

        #endregion

        #region	Dialogs
        /// <summary>
        /// Opens the add dialog, then reads the result its callback stored. LastAddedRowId is
        /// updated only when an object was added, so AddChildNodeAndSelectIt must follow only after
        /// that outcome.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Создание экземпляра представления, например модального диалогового
            IAccessUserVisitorAddViewPresenter presenterInstance =
                viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorAddViewPresenter>();
            presenterInstance.ShowDialog(AddDialogResultCallback);

            // Проверка о наличии созданных объектов в представлении и установка в переменную LastAddedRowId 
            // идентификатора созданного объекта
            if (_modalAddingViewResult == AddViewDialogResult.ObjectAdded)
            {
                LastAddedRowId = presenterInstance.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonProxyService = sp.GetService<IAccessUserPersonProxyService>();
            try
            {
                // Builds the new node from LastAddedRowId; a null result throws inside the try,
                // the exception lands in LastException, and the base method is skipped.
                AccessUserVisitor accessUserVisitor = accessUserPersonProxyService.GetVisitorTreeListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = accessUserVisitor.Name.PrefixWith(accessUserVisitor.ID),
                    ChildNodesCount = accessUserVisitor.Assets.Count,
                    Id = accessUserVisitor.ID,
                    ImageKey = ACCESS_USER_VISITOR_IMAGE_KEY,
                    ViewType = typeof(IAccessUserVisitorTreeNodeView)
                };
                // The base call uses the NodeData just assigned, so that assignment must come
                // first.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Returns Confirmed only when the operator accepts the plain delete question; this path
        /// offers neither credential removal nor synchronization.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessUserVisitorDeleteConfirmation,
                                             StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Confirmed;
            return AcceptQueryMessageDialogResult.NotConfirmed;
        }

        /// <summary>
        /// Needs _accessUserVisitor loaded, since its GroupID is read before the dialog opens; a
        /// null visitor throws NullReferenceException here.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonProxyService = sp.GetService<IAccessUserPersonProxyService>();
            int id = (int)View.GetNodeId();

            _groupIdBeforeUpdating = _accessUserVisitor.GroupID ?? default(int);

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Создание экземпляра представления с заранее определенным набором необходимых параметров.
            IAccessUserVisitorEditViewPresenter view = 
                viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorEditViewPresenter>(id.ToString());

            view.ShowDialog(
                EditDialogResultCallback,
                new EditViewParameters { Id = id });

            // On ObjectUpdated the visitor is reloaded and its group compared with the snapshot.
            // For example, group 5 before and 8 after sets _groupChangedOnLastUpdated to true, and
            // no group on both sides compares 0 with 0 and gives false.
            if (_modalEditingViewResult == EditViewDialogResult.ObjectUpdated)
            {
                LastUpdatedRowId = id;

                _lastUpdatedUserVisitor =
                    accessUserPersonProxyService.GetVisitorTreeListItemById(LastUpdatedRowId);
                _groupChangedOnLastUpdated =
                    _groupIdBeforeUpdating != (_lastUpdatedUserVisitor.GroupID ?? default(int));
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        #endregion

        #region Views

        /// <summary>
        /// Reuses a master-details presenter keyed by the visitor id when one is open, so repeated
        /// opens do not create duplicates for the same visitor.
        /// </summary>
        public override void ShowDocumentView()
        {
            int id = (int) View.GetNodeId();
            // Определение параметров представления
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserVisitorMasterDetailsViewPresenter viewPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessUserVisitorMasterDetailsViewPresenter>
                    (id.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorMasterDetailsViewPresenter>(
                    id.ToString());

            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonProxyService = sp.GetService<IAccessUserPersonProxyService>();
            // The name is fetched only for the caption. Any failure is stored, logged and shown in
            // the tree view rather than rethrown.
            try
            {
                AccessUserVisitor accessUserVisitor = accessUserPersonProxyService.GetVisitorListItemById(id);
                viewPresenter.ShowView(ShowMode.New,
                                       new MasterDetailsViewParameters
                                       {
                                           ParametersType = MasterDetailsViewParametersType.LazyLoading,
                                           Id = id,
                                           Caption = accessUserVisitor.Name
                                       });
            }
            catch (Exception e)
            {
                LastException = e;
                Logger.Error(e.Message);
                View.ParentTreeView.ShowError(e.Message);
            }
        }

        #endregion

        #region Datasource operations

        /// <summary>
        /// Pushes ChildNodesData exactly as GetChildNodesDataFromDatasource left it, so that method
        /// must run first.
        /// </summary>
        public override void AddChildNodesToView()
        {
            View.AddChildNodes(ChildNodesData);
        }

        /// <summary>
        /// Builds the visitor's child list: always one credentials section node first, carrying the
        /// visitor id as both Id and ParentIdentity, then one node per assigned asset, but only for
        /// operators with system-administrator scope.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetProxyService = sp.GetService<IAccessUserAssetProxyService>();
            IAccessUserPersonProxyService accessUserPersonProxyService = sp.GetService<IAccessUserPersonProxyService>();
            try
            {
                // Добавление списков для хранения элементов и заполнение вложенных данных
                List<TreeNodeData> treeNodeDataList;

                int id = (int)View.GetNodeId();

                List<AccessCredential> accessCredentialsList = new List<AccessCredential>();
                // Заполнение списка карт доступа для пользователя (в случае, если они назначены)
                accessCredentialsList = accessUserPersonProxyService.GetCredentials(id).ToList();

                // Определение данных для вывода на верхнем уровне в дереве объектов "Посетители"
                // Добавление секции карт доступа
                treeNodeDataList = new List<TreeNodeData>
                {
                        new TreeNodeData
                            {
                                Caption = SystemObjectNames.AccessCredentialPlural,
                                ChildNodesCount = accessCredentialsList.Count,
                                Id = id,
                                ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                                ViewType = typeof (IAccessUserVisitorCredentialsTreeNodeView),
                                ParentIdentity = id
                            }
                };

                // Определение данных для вывода на уровень точек доступа для выбранного посетителя
                if (HasCurrentOperatorSystemAdministratorScope())
                {
                    List<AccessUserAsset> accessUserAssetsList = new List<AccessUserAsset>();

                    // SortChildsByCaption reads a system parameter from the server on each access;
                    // when it selects Caption, assets are ordered by Name, otherwise they keep the
                    // order the proxy returned.
                    if (SortChildsByCaption)
                        accessUserAssetsList =
                            accessUserAssetProxyService.
                                GetAllListItemsByPerson(id).OrderBy(
                                    asset => asset.Name).ToList();
                    else
                        accessUserAssetsList =
                            accessUserAssetProxyService.
                                GetAllListItemsByPerson(id).ToList();

                    // Добавление точек доступа в самом конце, если они назначены пользователю
                    treeNodeDataList.AddRange(accessUserAssetsList.ConvertAll(
                                                  asset => new TreeNodeData
                                                  {
                                                      Caption = asset.Name.PrefixWith(asset.ID),
                                                      ChildNodesCount = 1,
                                                      Id = asset.ID,
                                                      ImageKey = ACCESS_USER_ASSET_IMAGE_KEY,
                                                      ViewType = typeof (IAccessUserAssetTreeNodeView)
                                                  }).ToArray());
                }
                // ChildNodesData changes only here on success; on error it keeps its previous
                // content.
                ChildNodesData = treeNodeDataList.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.ErrorOccured;
            }
        }
        #endregion

        #region	Static workstation nodes support
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAccessUserVisitorTreeNodeViewEvents implementation

        /// <summary>
        /// Hides the base View with a typed version; the getter casts, so a view of another type
        /// throws InvalidCastException on access.
        /// </summary>
        public new IAccessUserVisitorTreeNodeView View
        {
            get { return (IAccessUserVisitorTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Lets the current state refresh from the data source before NodeData is returned, so the
        /// caller gets data as fresh as that state decides.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // Запрос о необходимости осуществить обновление представления на данный момент
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Each of these event methods forwards to the current state through the same as-cast used
        /// by the command handlers, leaving the decision to whichever state is active.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            ((IAccessUserVisitorTreeNodeViewEvents)CurrentState as IAccessUserVisitorTreeNodeViewState)
                .OnAssignAccessCredentialCommand();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            ((IAccessUserVisitorTreeNodeViewEvents)CurrentState as IAccessUserVisitorTreeNodeViewState)
                .OnAssignAccessUserAssetCommand();
        }

        public void OnShowUserLocationCommand()
        {
            ((IAccessUserVisitorTreeNodeViewEvents)CurrentState as IAccessUserVisitorTreeNodeViewState)
                .OnShowUserLocationCommand();
        }

        /// <summary>
        /// Forwards through the visitor state interface here, while the command handler for the
        /// same action uses the credential interfaces.
        /// </summary>
        public void OnResetCredentialAPBCommand()
        {
            ((IAccessUserVisitorTreeNodeViewEvents)CurrentState as IAccessUserVisitorTreeNodeViewState)
                .OnResetCredentialAPBCommand();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            ((IAccessUserVisitorTreeNodeViewEvents)CurrentState as IAccessUserVisitorTreeNodeViewState)
                .OnShowCardTemplateSelectViewCommand();
        }

        #endregion

        #region Delete supports

        /// <summary>
        /// Read by both delete methods to choose between DeleteWithCredentials and Delete.
        /// </summary>
        public bool DeleteAssignedCredentials
        {
            get;
            set;
        }

        public bool ShouldSynchronizeAfterDeletion { get; set; }

        /// <summary>
        /// Inverts ShouldSynchronizeAfterDeletion for the proxy calls: true means skip
        /// synchronization and mark the affected controllers instead.
        /// </summary>
        bool MarkControllersContainingAssignedCredentialsAsNotSynchronized
        {
            get { return !ShouldSynchronizeAfterDeletion; }
        }

        #endregion

        #region	IAccessUserVisitorTreeNodeViewPresenterActions implementation
        /// <summary>
        /// Opens the credential assign dialog for this visitor and returns the result stored by the
        /// shared assign callback.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessCredentialView()
        {
            int id = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserVisitorAccessCredentialAssignViewPresenter presenterInstance =
                viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorAccessCredentialAssignViewPresenter>(
                    id.ToString());

            presenterInstance.ShowDialog(AssignDialogResultCallback,
                                         new AssignViewParameters { Id = id });
            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
            }
            return _modalAssignViewResult;
        }

        /// <summary>
        /// Opens the asset assign dialog with the same pattern and the same result field as the
        /// credential assign dialog.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessUserAssetView()
        {
            int id = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserPersonAccessUserAssetAssignViewPresenter presenterInstance =
                viewPresenterManager.CreatePresenterInstance<IAccessUserPersonAccessUserAssetAssignViewPresenter>(
                    id.ToString());

            presenterInstance.ShowDialog(AssignDialogResultCallback,
                                         new AssignViewParameters { Id = id });
            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
            }
            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Reuses or creates the location presenter and passes a one-element id array holding only
        /// this visitor; the dialog result is discarded.
        /// </summary>
        public void ShowUserLocationView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserVisitorsLocationViewPresenter viewPresenter = viewPresenterManager
                         .GetPresenterInstance<IAccessUserVisitorsLocationViewPresenter>() ??
                         viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorsLocationViewPresenter>();
            int id = (int)View.GetNodeId();
            viewPresenter.ShowDialog(ShowUsersLocationViewDialogResultCallback,
                                     new AccessUsersLocationViewParameters { UsersIds = new[] { id } });
        }

        private void ShowUsersLocationViewDialogResultCallback(object result)
        {
        }

        /// <summary>
        /// Passes every credential id currently assigned to the visitor, as collected by
        /// GetCredentialIds; the result callback does nothing.
        /// </summary>
        public void ShowResetCredentialAPBView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICredentialResetAPBViewPresenter viewPresenter = viewPresenterManager
                         .GetPresenterInstance<ICredentialResetAPBViewPresenter>() ??
                         viewPresenterManager.CreatePresenterInstance<ICredentialResetAPBViewPresenter>();

            int[] credentialIds = GetCredentialIds();
            viewPresenter.ShowDialog((x) => { }, new CredentialResetAPBViewParameters(credentialIds));
        }

        /// <summary>
        /// Opens the card template master-details view with a filter-expression parameter type and
        /// no id, after the selection dialog asked for it.
        /// </summary>
        void OpenCardTemplateModule()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICardTemplateMasterDetailsViewPresenter viewPresenter = viewPresenterManager
                         .GetPresenterInstance<ICardTemplateMasterDetailsViewPresenter>() ??
                         viewPresenterManager.CreatePresenterInstance<ICardTemplateMasterDetailsViewPresenter>();

            viewPresenter.ShowView(ShowMode.New,
                                   new MasterDetailsViewParameters
                                   {
                                       Caption = SystemObjectNames.CardTemplatePlural,
                                       ParametersType = MasterDetailsViewParametersType.FiltrationExpr
                                   });
        }

        /// <summary>
        /// Returns false only when no person exists for the node id. Otherwise it shows the
        /// selection dialog and returns true even if nothing was chosen. After the dialog closes,
        /// the selection presenter's flag decides whether the card template module is opened.
        /// </summary>
        public bool ShowCardTemplateSelectView()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            int id = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            AccessUserPerson person = serverProxy.GetService<IAccessUserPersonProxyService>().GetById(id);

            // Если персона не найдена, выходим
            if (person == null) return false;

            ICardTemplateSelectViewPresenter viewPresenter = viewPresenterManager
                         .GetPresenterInstance<ICardTemplateSelectViewPresenter>() ??
                         viewPresenterManager.CreatePresenterInstance<ICardTemplateSelectViewPresenter>();

            viewPresenter.ShowDialog(ShowModalCardTemplateSelectViewDialogResultCallback,
                                     new CardTemplateSelectViewParameters
                                     {
                                         Id = id,
                                         CanOpenCardTemplateModuleDirectly = CheckCardTemplateModulePermission()
                                     });

            if (viewPresenter.CardTemplateModuleShouldBeOpened)
            {
                OpenCardTemplateModule();
            }

            return true;
        }

        private void ShowModalCardTemplateSelectViewDialogResultCallback(object result)
        {
            _modalCardTemplateSelectResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Passes the operator's ability to open the card template module into the selection
        /// dialog, based on whether the permission cache answers Enabled for that command.
        /// </summary>
        private bool CheckCardTemplateModulePermission()
        {
            return CommandPermissionCache.Instance.HasPermission((short)SystemCommands.CardTemplateModule, 2) ==
                   CommandState.Enabled;
        }

        /// <summary>
        /// Asks the person proxy for the visitor's credentials and returns their ids; a visitor
        /// with none yields an empty array.
        /// </summary>
        private int[] GetCredentialIds()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonProxyService = serverProxy.GetService<IAccessUserPersonProxyService>();
            int id = (int)View.GetNodeId();

            IList<AccessCredential> accessCredentials = accessUserPersonProxyService.GetCredentials(id);
            return accessCredentials.Select(s => s.ID).ToArray();
        }

        #endregion

        #region	IAccessUserVisitorTreeNodeViewPresenterFSM implementation

        /// <summary>
        /// Set once in CreateStates; the private setter keeps outside code from replacing these
        /// states.
        /// </summary>
        public ITreeNodeViewState StateAssigningAccessCredentials
        {
            get;
            private set;
        }

        public ITreeNodeViewState StateAssigningAccessUserAssets
        {
            get;
            private set;
        }

        #endregion

        /// <summary>
        /// Identifies the node as a visitor object; the same code selects the visitor image in the
        /// constructor.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.ACCESS_USER_VISITOR; }
        }

        public CommandState AssignAccessCredentialsCommandState { get; set; }
        public CommandState AssignAccessUserAssetsCommandState { get; set; }
        public CommandState PrintUserCardCommandState { get; set; }
        public CommandState FindUserCommandState { get; set; }
        public CommandState ResetCredentialAPBCommandState { get; set; }

        /// <summary>
        /// Re-reads the navigation tree sort setting from the server on each access, so a change to
        /// the setting takes effect at the next child load.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Caption;
            }
        }
    }
}
