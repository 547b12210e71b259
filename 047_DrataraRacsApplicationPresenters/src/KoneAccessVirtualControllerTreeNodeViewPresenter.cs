/*
 * Presenter for one virtual-controller node in a tree view: it builds that node's own data and
 * icon set, lists up to five child group nodes, deletes the controller through a server proxy and
 * exposes two commands, initialize and synchronize. The constructor must run in a fixed order:
 * command states are set, the commands are bound to handlers, the state objects are created and
 * then the icon array is built. Command execution is forwarded to whichever state object is
 * current, while the commands' enabled state comes from two presenter properties. Results go into
 * shared base members such as NodeData, ChildNodesData, LastException and LastDeletedRowId instead
 * of being returned directly.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Structures;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.TreeView.Common.UI;
using Dratara.Racs.Domain.MainModule;
using Dratara.Domain.Security.Authorization;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Besides the generic base, the class implements five interfaces, so the state objects can be
    /// handed this same instance under several narrower contracts.
    /// </summary>
    public class KoneAccessVirtualControllerTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneAccessVirtualControllerTreeNodeView>, IKoneAccessVirtualControllerTreeNodeViewPresenter, IKoneAccessVirtualControllerTreeNodeViewPresenterFSM, IKoneAccessVirtualControllerTreeNodeViewPresenterActions, IKoneAccessVirtualControllerTreeNodeViewPresenterCommandStates, IKoneAccessVirtualControllerTreeNodeViewEvents
    {
        #region Private Constants

        /// <summary>
        /// Each key ties a TreeNodeData.ImageKey to an entry in _usedNodeImages, so every key set
        /// on node data must also be registered in that array.
        /// </summary>
        private const string KONE_ACCESS_VIRTUAL_CONTROLLER_IMAGE_KEY = "destination_call_virtual_controller";
        private const string KONE_ACCESS_ACCESS_RIGHTS_IMAGE_KEY = "kone_rights";
        private const string KONE_ACCESS_PERSON_CATEGORY_IMAGE_KEY = "kone_person_category";
        private const string KONE_ACCESS_HOME_FLOORS_IMAGE_KEY = "kone_home_floor";
        private const string CALL_TYPES_IMAGE_KEY = "kone_call_type";
        private const string KONE_ACCESS_TIME_ZONES_IMAGE_KEY = "kone_time_zone";

        #endregion Private Constants

        #region Private Fields

        /// <summary>
        /// Built once in the constructor and returned as the same instance by GetUsedNodeImages on
        /// every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion Private Fields

        #region Public Constructors

        public KoneAccessVirtualControllerTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command states are set before the handlers that report them are bound, so the
            // first state query already sees a defined value.
            InitCommandStates();
            BindCommands();
            // Only the initializing state is built here; the idle state comes from the overridden
            // CreateTreeNodeViewIdleState factory.
            CreateStates();

            // Six icons, one per image key constant; the numeric codes match the ones passed to
            // HasPermission for the same child groups in GetChildNodesDataFromDatasource.
            _usedNodeImages = new TreeNodeImage[]
                                  {
                                      new TreeNodeImage
                                          {
                                              // The system image service returns an object that is
                                              // cast to System.Drawing.Image for the tree.
                                              Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2145),
                                              Key = KONE_ACCESS_VIRTUAL_CONTROLLER_IMAGE_KEY
                                          },
                                      new TreeNodeImage
                                      {
                                          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2144),
                                          Key = KONE_ACCESS_ACCESS_RIGHTS_IMAGE_KEY
                                      },
                                      new TreeNodeImage
                                      {
                                          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2141),
                                          Key = KONE_ACCESS_HOME_FLOORS_IMAGE_KEY
                                      },
                                      new TreeNodeImage
                                      {
                                          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2143),
                                          Key = KONE_ACCESS_PERSON_CATEGORY_IMAGE_KEY
                                      },
                                      new TreeNodeImage
                                      {
                                          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2142),
                                          Key = CALL_TYPES_IMAGE_KEY
                                      }, new TreeNodeImage
                                      {
                                          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2146),
                                          Key = KONE_ACCESS_TIME_ZONES_IMAGE_KEY
                                      }
                                  };
        }

        #endregion Public Constructors

        #region Private Methods

        #region Incializing

        private void InitCommandStates()
        {
            // Both commands start Disabled, and the state query handlers report these values, so
            // the commands stay unavailable until something sets the properties.
            InitializeControllerCommandState = CommandState.Disabled;
            SynchronizeCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // Commands are looked up by numeric id in the shared command manager; the same
            // instances are bound twice below.
            var commandInitialize = commandManager.GetCommand(1065);
            var commandSynchronize = commandManager.GetCommand(1072);

            // Each binding pairs an execute handler with a state query handler, so availability
            // and action for one command are handled in separate methods.
            CommandTargetBindings.AddBinding(commandInitialize,
                InitializeControllerCommandExecuteHandler,
                InitializeControllerCommandStateQueryHandler);

            CommandTargetBindings.AddBinding(commandSynchronize,
                SynchronizeCommandExecuteHandler,
                SynchronizeCommandStateQueryHandler);

            // The same command objects are also registered with CommandSourceAdapter, in addition
            // to the target bindings above.
            CommandSourceAdapter.AddBinding(commandInitialize);
            CommandSourceAdapter.AddBinding(commandSynchronize);
        }

        /// <summary>
        /// Does not act on its own; it forwards to the current state, so what initialization does
        /// depends on whether the idle or the initializing state is active.
        /// </summary>
        private void InitializeControllerCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IKoneAccessVirtualControllerTreeNodeViewState).OnInitializeCommand();
            // Marking the event handled stops further processing of this execution.
            e.Handled = true;
        }

        private void InitializeControllerCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored property as is; nothing is recomputed at query time.
            e.CommandState = InitializeControllerCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Forwards synchronization to the current state, the same way the initialize handler does.
        /// </summary>
        private void SynchronizeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IKoneAccessVirtualControllerTreeNodeViewState).OnSynchronizeCommand();
            e.Handled = true;
        }

        private void SynchronizeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SynchronizeCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            // Stored in a public property so that other code can switch the node into this state.
            StateInitializingController = CreateTreeNodeViewInitializingControllerState();
        }

        #endregion Incializing

        #region Создание экземпляров состояний

        private ITreeNodeViewState CreateTreeNodeViewInitializingControllerState()
        {
            // The presenter is passed three times, once for each interface parameter the state
            // constructor takes.
            return new KoneAccessVirtualControllerTreeNodeViewInitializingState(this, this, this);
        }


        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            // Overrides the base factory so the base class gets this node's own idle state rather
            // than a generic one.
            return new KoneAccessVirtualControllerTreeNodeViewIdleState(this, this, this);
        }

        #endregion Создание экземпляров состояний

        #endregion Private Methods
        #region ITreeNodeViewPresenter Members

        #region От ротоса

        /// <summary>
        /// Builds NodeData from the view's node id and a fixed caption without calling any server
        /// service, and returns Success on every call; the child count here is the constant 4,
        /// while the actual child list comes from GetChildNodesDataFromDatasource.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The node id is the virtual controller id; the cast to int assumes the view returns a
            // boxed int.
            var controllerId = (int)View.GetNodeId();
            NodeData = new TreeNodeData
            {
                Caption = SystemObjectNames.KoneAccessVirtualControllerTree,
                ChildNodesCount = 4,
                Id = controllerId,
                ImageKey = KONE_ACCESS_VIRTUAL_CONTROLLER_IMAGE_KEY,
                ViewType = typeof(IKoneAccessVirtualControllerTreeNodeView)
            };

            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Always true, so this node is treated as one that can be added to.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// No adding dialog is shown; the result is always Success.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Success;
        }

        /// <summary>
        /// The deletion confirmation is the only real dialog among these overrides; confirming
        /// yields Yes and anything else yields No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            var userResult =
                (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation,
                                              StandardMessageBoxTitles.Confirmation)
                    ? AcceptQueryMessageDialogResult.Yes
                    : AcceptQueryMessageDialogResult.No);

            return userResult;
        }

        /// <summary>
        /// No editing dialog is shown; the result is always Success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Success;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // No concurrency dialog is shown; CupActual is returned every time.
            return OptimisticConcurrencyViewDialogResult.CupActual;
        }

        /// <summary>
        /// Deletes the controller behind this node and turns each outcome into a result code,
        /// storing any caught exception in LastException so the caller can report it.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var deleteDataService = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog opens before any server call, and the finally block closes it on
                // every path, including the early DataDeleted return and every catch.
                viewLoader.ShowWaitDialog(null,
                                          StandardWaitDialogMessages.DeletingObjectText,
                                          StandardWaitDialogMessages.PleaseWaitTitle,
                                          false);

                var id = (int)View.GetNodeId();
                // The item is reloaded by id first; null means it is already gone, so DataDeleted
                // is returned and Delete is not called.
                var item = deleteDataService.GetById(id);
                if (item == null)
                    return DeleteSelectedRowDataFromDatasourceResult.DataDeleted;

                // The current operator is stamped on the item before it is sent for deletion.
                item.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // DeleteWithAutoUnlink comes from the base class; the third argument here is
                // false, unlike the variant below.
                deleteDataService.Delete(item, DeleteWithAutoUnlink, false);
                // LastDeletedRowId is set only after Delete returns without throwing.
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ocEx)
            {
                // A concurrency conflict maps to DataChanged.
                LastException = ocEx;
                return DeleteSelectedRowDataFromDatasourceResult.DataChanged;
            }
            catch (DatabaseDeleteTransactionException deleteEx)
            {
                LastException = deleteEx;
                // A failed delete transaction maps to CannotDelete.
                return DeleteSelectedRowDataFromDatasourceResult.CannotDelete;
            }
            catch (UnlinkRelatedObjectsException unlinkEx)
            {
                LastException = unlinkEx;
                // A failure to unlink related objects maps to CannotUnlink.
                return DeleteSelectedRowDataFromDatasourceResult.CannotUnlink;
            }
            catch (Exception ex)
            {
                // Any other exception maps to Failed; this general catch sits last because the
                // specific types above must be matched first.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource, except that it passes true as the third
        /// Delete argument and collapses every exception into FailedCommon.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var deleteDataService = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null,
                                          StandardWaitDialogMessages.DeletingObjectText,
                                          StandardWaitDialogMessages.PleaseWaitTitle,
                                          false);

                var id = (int)View.GetNodeId();
                var item = deleteDataService.GetById(id);
                if (item == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DataDeleted;

                item.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                deleteDataService.Delete(item, DeleteWithAutoUnlink, true);
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FailedCommon;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Empty override; adding a child node does nothing for this node type.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Empty override; no document view opens for this node.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        #endregion От ротоса

        #region Обновление данных в Дереве

        /// <summary>
        /// Builds the child group list for this controller; each group is added only when its
        /// permission check returns Enabled, and the groups are added in a fixed order.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var personCategoryProxyService = serverProxy.GetService<IKonePersonCategoryProxyService>();
            var homeFloorProxyService = serverProxy.GetService<IKoneHomeFloorProxyService>();
            var callTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();
            var timeZoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            var mappingService = serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();

            List<TreeNodeData> childNodes = new List<TreeNodeData>();

            // Every child node gets the controller id as its Id, so each group view receives the
            // parent controller id, not an id of its own.
            var controllerId = (int)View.GetNodeId();

            try
            {
                // Permission is checked per group with a code and the value 2; for example, if
                // only the checks for 2143 and 2146 return Enabled, ChildNodesData ends up with
                // two entries, person categories first and then time zones.
                if (CommandPermissionCache.Instance.HasPermission(2144, 2) == CommandState.Enabled)
                {
                    // The access-rights group makes no server call, and its child count is the
                    // constant 3.
                    childNodes.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.KoneAccessRightsPlural,
                        ChildNodesCount = 3,
                        Id = controllerId,
                        ImageKey = KONE_ACCESS_ACCESS_RIGHTS_IMAGE_KEY,
                        ViewType = typeof(IRootKoneAccessRightsTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(2143, 2) == CommandState.Enabled)
                {
                    // Data is fetched only when the group is permitted; the size of the returned
                    // collection becomes the group's ChildNodesCount.
                    var personCategories = personCategoryProxyService.GetByControllerId(controllerId);

                    childNodes.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.KonePersonCategoryPlural,
                        ChildNodesCount = personCategories.Count,
                        Id = controllerId,
                        ImageKey = KONE_ACCESS_PERSON_CATEGORY_IMAGE_KEY,
                        ViewType = typeof(IRootKonePersonCategoryTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(2141, 2) == CommandState.Enabled)
                {
                    // Home floors are fetched for the controller, and their count becomes the
                    // node's ChildNodesCount.
                    var homeFloors = homeFloorProxyService.GetByControllerId(controllerId);
                    childNodes.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.KoneHomeFloorPlural,
                        ChildNodesCount = homeFloors.Count,
                        Id = controllerId,
                        ImageKey = KONE_ACCESS_HOME_FLOORS_IMAGE_KEY,
                        ViewType = typeof(IRootKoneHomeFloorTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(2142, 2) == CommandState.Enabled)
                {
                    // Call types are fetched and counted in the same way.
                    var callTypes = callTypeProxyService.GetByControllerId(controllerId);
                    childNodes.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.KoneCallTypePlural,
                        ChildNodesCount = callTypes.Count,
                        Id = controllerId,
                        ImageKey = CALL_TYPES_IMAGE_KEY,
                        ViewType = typeof(IRootKoneCallTypeTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(2146, 2) == CommandState.Enabled)
                {
                    // Time zones are fetched and counted in the same way.
                    var timeZones = timeZoneProxyService.GetByControllerId(controllerId);
                    childNodes.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.KoneTimeZonePlural,
                        ChildNodesCount = timeZones.Count,
                        Id = controllerId,
                        ImageKey = KONE_ACCESS_TIME_ZONES_IMAGE_KEY,
                        ViewType = typeof(IRootKoneTimeZoneTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // ChildNodesData is replaced only when every permitted fetch succeeds; if any one
                // throws, no partial list is stored and the previous ChildNodesData stays.
                ChildNodesData = childNodes.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The exception is kept in LastException and Failed is returned, so callers must
                // read LastException to learn the cause.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// получение массива используемых узлами отображаемых иконок
        /// </summary>
        /// <returns>массив иконок</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the shared array built in the constructor, so any change a caller makes to
            // it affects later calls.
            return _usedNodeImages;
        }

        /// <summary>
        /// системный код дбъекта
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                // Fixed code for this node type, with no lookup involved.
                return 2100;
            }
        }

        /// <summary>
        /// состояние узла дерева "Инициализация контроллера"
        /// </summary>
        public ITreeNodeViewState StateInitializingController { get; private set; }

        #endregion Обновление данных в Дереве

        #endregion ITreeNodeViewPresenter Members

        #region IKoneAccessVirtualControllerTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with a typed version; the getter casts the base view, so any view of
        /// another type raises InvalidCastException.
        /// </summary>
        public new IKoneAccessVirtualControllerTreeNodeView View
        {
            get
            {
                return (IKoneAccessVirtualControllerTreeNodeView)base.View;
            }
            set
            {
                // The setter stores the value in the base property, so both typed and untyped
                // access see the same view.
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // Goes through the current state's UpdateViewFromDatasource, so the result can depend
            // on which state is active, and then returns whatever NodeData holds.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Bypasses the state and calls the data method directly; its result code is ignored
            // and NodeData is returned either way.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public ConfigurationSynchronizationViewDialogResult InitializationCommand()
        {
            // ViewError is the default and remains the result if the dialog never invokes its
            // callback before ShowDialog returns.
            ConfigurationSynchronizationViewDialogResult result = ConfigurationSynchronizationViewDialogResult.ViewError;
            var virtualControllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A new initialization presenter is created on each call and given null as its run
            // parameter.
            IKoneVirtualControllerInitializationViewPresenter initializationViewPresenter = viewPresenterManager.CreatePresenterInstance<IKoneVirtualControllerInitializationViewPresenter>(null);

            // The callback writes to the local result, so the returned value is correct only if
            // ShowDialog invokes it before returning.
            initializationViewPresenter.ShowDialog(r =>
            {
                // A non-null dialog result is cast to the enum, and null maps to Cancel.
                if (r != null)
                { result = (ConfigurationSynchronizationViewDialogResult)r; }
                else result = ConfigurationSynchronizationViewDialogResult.Cancel;
            }, new KoneVirtualControllerInitializationViewParameters(virtualControllerId));

            return result;
        }

        public ConfigurationSynchronizationViewDialogResult SynchronizeConfigurationCommand()
        {
            // Same default-and-callback pattern as InitializationCommand, but this one opens the
            // synchronization dialog.
            ConfigurationSynchronizationViewDialogResult result = ConfigurationSynchronizationViewDialogResult.ViewError;
            var virtualControllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A new synchronization presenter is created on each call and given null as its run
            // parameter.
            IKoneDatabaseSynchronizationViewPresenter synchronizeViewPresenter = viewPresenterManager.CreatePresenterInstance<IKoneDatabaseSynchronizationViewPresenter>(null);

            synchronizeViewPresenter.ShowDialog(r =>
            {
                // A non-null dialog result is cast to the enum, and null maps to Cancel.
                if (r != null)
                { result = (ConfigurationSynchronizationViewDialogResult)r; }
                else result = ConfigurationSynchronizationViewDialogResult.Cancel;
            }, new KoneDatabaseSynchronizationViewParameters(virtualControllerId));

            return result;
        }

        #region IKoneAccessVirtualControllerTreeNodeViewEvents Members

        /// <summary>
        /// The null-conditional call makes this a no-op when the current state does not implement
        /// the controller-specific state interface.
        /// </summary>
        public void OnInitializeCommand()
        {
            (CurrentState as IKoneAccessVirtualControllerTreeNodeViewState)?.OnInitializeCommand();
        }

        /// <summary>
        /// Also a no-op when the current state lacks the controller-specific interface.
        /// </summary>
        public void OnSynchronizeCommand()
        {
            (CurrentState as IKoneAccessVirtualControllerTreeNodeViewState)?.OnSynchronizeCommand();
        }

        #endregion IKoneAccessVirtualControllerTreeNodeViewEvents Members

        #region IKoneAccessVirtualControllerTreeNodeViewPresenterCommandStates Members

        /// <summary>
        /// Read by the command state query handlers; the public setter lets other code enable or
        /// disable the initialize command.
        /// </summary>
        public CommandState InitializeControllerCommandState { get; set; }
        /// <summary>
        /// Read by the synchronize state query handler; it starts as Disabled in InitCommandStates.
        /// </summary>
        public CommandState SynchronizeCommandState { get; set; }

        #endregion

        #endregion IKoneAccessVirtualControllerTreeNodeViewPresenter Members
    }
}
