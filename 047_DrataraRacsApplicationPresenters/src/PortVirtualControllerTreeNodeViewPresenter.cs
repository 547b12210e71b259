/*
 * Presents a port virtual controller as a node in the tree view, with up to four child group nodes
 * below it: port profiles, port templates, port master groups and elevator system factor type
 * mappings. The constructor sets the initialize-command state, binds that command to handlers,
 * creates the initializing state and loads the node images once. The base presenter drives data
 * loading and deletion through the overrides, which fill NodeData or ChildNodesData and return a
 * result code. On failure they store the exception in LastException. The initialize command is
 * passed on to whatever state is current, provided that state implements
 * IPortVirtualControllerTreeNodeViewState.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;

    using System.Collections;
    using System.Collections.Generic;

    using System.Drawing;
    using System.Linq;

    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;

    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;

    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    using Dratara.Domain.Common.Entities;

    using Dratara.Infrastructure.Data.Concurrency;
    using Dratara.Infrastructure.Data.Transaction;

    using Dratara.Racs.Application.Presenters.StandardView.Common;

    using Dratara.Racs.Application.Services.Data;

    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Application.Presenters.TreeView.Common;

    using Dratara.Racs.Domain.MainModule.Localization;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Application.Services;
    using Dratara.Application.Services.Images;

    using Dratara.Racs.Application.Presenters.StandardView;

    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;


    /// <summary>
    /// Tree node presenter for a virtual controller; it also serves as the events object handed to
    /// its own state objects.
    /// </summary>
    public class PortVirtualControllerTreeNodeViewPresenter :
        TreeNodeViewPresenter<IPortVirtualControllerTreeNodeView>,
        IPortVirtualControllerTreeNodeViewPresenter, IPortVirtualControllerTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Key that ties the controller node's NodeData.ImageKey to its entry in _usedNodeImages.
        /// </summary>
        private const string PORT_VIRTUAL_CONTROLLER_IMAGE_KEY = "destination_call_virtual_controller";
        private const string PORT_PROFILE_IMAGE_KEY = "port_profile";
        private const string PORT_TEMPLATE_IMAGE_KEY = "port_template";
        private const string PORT_MASTER_GROUP_IMAGE_KEY = "port_master_group";

        /// <summary>
        /// System object code passed to the image service for the controller node's raster image.
        /// </summary>
        private const short PORT_VIRTUAL_CONTROLLER_IMAGE_OBJECT_CODE = 1089;

        #endregion

        #region Fields

        /// <summary>
        /// Built once in the constructor and returned as the same array on every GetUsedNodeImages
        /// call; holds four keyed images.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion

        #region Constructor

        public PortVirtualControllerTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)

        {
            // Runs before BindCommands so the state query handler already reads a set value
            // (Disabled) when the command is first queried.
            InitCommandStates();
            BindCommands();
            CreateStates();

            // Each key here must match an ImageKey used in NodeData or ChildNodesData for the node
            // to show its image.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(PORT_VIRTUAL_CONTROLLER_IMAGE_OBJECT_CODE), 
                    Key = PORT_VIRTUAL_CONTROLLER_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PortProfile), 
                    Key = PORT_PROFILE_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PortTemplate), 
                    Key = PORT_TEMPLATE_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PortMasterGroup), 
                    Key = PORT_MASTER_GROUP_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the initialize command disabled; something else must enable it through the public
        /// InitializeControllerCommandState setter.
        /// </summary>
        private void InitCommandStates()
        {
            InitializeControllerCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Wires the initialize command to this presenter's execute and state query handlers, then
        /// registers it with the command source adapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            ICommand command;

            /// Initialize command binding
            command = commandManager.GetCommand(CommandCodes.PortVirtualController_Initialize);
            CommandTargetBindings.AddBinding(command,
                InitializeControllerCommandExecuteHandler,
                InitializeControllerCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(command);
        }

        /// <summary>
        /// Hands execution to the current state, so the action depends on whether the node is idle
        /// or initializing; marks the event handled so it goes no further.
        /// </summary>
        private void InitializeControllerCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IPortVirtualControllerTreeNodeViewState).OnInitializeCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored InitializeControllerCommandState instead of working it out, so
        /// enabling or disabling is done by assigning that property.
        /// </summary>
        private void InitializeControllerCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = this.InitializeControllerCommandState;
            e.Handled = true;
        }


        /// <summary>
        /// Only the initializing state is created here; the idle state comes from the overridden
        /// CreateTreeNodeViewIdleState factory.
        /// </summary>
        private void CreateStates()
        {
            StateInitializingController = CreateTreeNodeViewInitializingControllerState();
        }

        private ITreeNodeViewState CreateTreeNodeViewInitializingControllerState()
        {
            // The presenter is passed three times, presumably as the presenter, the view events
            // and a further role the state constructor expects.
            return new PortVirtualControllerTreeNodeViewInitializingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new PortVirtualControllerTreeNodeViewIdleState(this, this, this);
        }


        #region ITreeViewPresenter Members

        /// <summary>
        /// Builds the node's own data without touching the datasource. The caption is fixed,
        /// ChildNodesCount is fixed at 4 (the most groups GetChildNodesDataFromDatasource can add)
        /// and Id is the view's node id.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            int nodeId = (int)View.GetNodeId();

            NodeData = new TreeNodeData
            {
                Caption = SystemObjectNames.PortVirtualControllerPlural,
                ChildNodesCount = 4,
                Id = nodeId,
                ImageKey = PORT_VIRTUAL_CONTROLLER_IMAGE_KEY,
                ViewType = typeof(IPortVirtualControllerTreeNodeView)
            };
            return GetDataFromDatasourceResult.Successful;
        }

        /// <summary>
        /// Always reports the node as one that can take additions.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// No dialog is shown; adding always reports success.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Success;
        }

        /// <summary>
        /// Asks the user to confirm with a yes/no query; true maps to Accept and false maps to
        /// UnAccept.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(
                DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Accept : AcceptQueryMessageDialogResult.UnAccept;
        }

        /// <summary>
        /// No editing dialog; always reports Accepted.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Accepted;
        }

        /// <summary>
        /// No concurrency dialog; always answers Reset.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Reset;
        }

        /// <summary>
        /// Deletes the controller, sorting failures into distinct result codes. The model is
        /// reloaded by node id so the delete works on current data, and it is stamped with the
        /// current operator before deletion.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService proxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            try
            {
                // The finally block closes this wait dialog on every exit path, the early
                // DataNoLongerExist return included.
                viewLoader.ShowWaitDialog(
                    null,
                    StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle,
                    false);

                int nodeId = (int)View.GetNodeId();

                VirtualController model = proxyService.GetById(nodeId);

                // A controller already removed elsewhere comes back null; this case is reported as
                // DataNoLongerExist, not as an error.
                if (model == null) return DeleteSelectedRowDataFromDatasourceResult.DataNoLongerExist;

                model.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                proxyService.Delete(
                    model,
                    DeleteWithAutoUnlink,
                    false);

                // Recorded only after Delete returns without throwing, so a failed delete leaves
                // LastDeletedRowId unchanged.
                LastDeletedRowId = nodeId;

                return DeleteSelectedRowDataFromDatasourceResult.Successful;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionFailure;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsFailure;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.GeneralError;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource, with two differences: the third Delete
        /// argument is true, and every exception becomes GeneralError.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService proxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            try
            {
                viewLoader.ShowWaitDialog(
                    null,
                    StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle,
                    false);

                int nodeId = (int)View.GetNodeId();

                VirtualController model = proxyService.GetById(nodeId);

                if (model == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DataNoLongerExist;

                model.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                proxyService.Delete(
                    model,
                    DeleteWithAutoUnlink,
                    true);

                LastDeletedRowId = nodeId;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Successful;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.GeneralError;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Empty: this node adds no child of its own.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Empty: selecting this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Builds one group node for each child type the current user may read, and leaves out the
        /// rest. Each group carries the controller's id and its record count. Example: with read
        /// permission on profiles and templates only, and three templates for the controller,
        /// ChildNodesData holds two entries, the templates entry with ChildNodesCount 3.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IPortProfileProxyService proxyService = serverProxy.GetService<IPortProfileProxyService>();
            IPortTemplateProxyService portTemplateProxyService = serverProxy.GetService<IPortTemplateProxyService>();
            IPortMasterGroupProxyService portMasterGroupProxyService = serverProxy.GetService<IPortMasterGroupProxyService>();
            IElevatorSystemFactorTypeMappingProxyService elevatorSystemFactorTypeMappingProxyService = serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();

            List<TreeNodeData> childNodes = new List<TreeNodeData>();


            // Get Id of selected node
            int nodeId = (int)View.GetNodeId();

            // Any proxy failure exits through the catch, so ChildNodesData is assigned only after
            // every permitted query succeeds.
            try
            {
                // Permission is checked by comparing against CommandState.Enabled, not by testing
                // a boolean.
                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.PortProfile, Permissions.Read) == CommandState.Enabled)
                {
                    // The full list is fetched, but only its Count is used, as the group's child
                    // count.
                    IList<PortProfile> dataList = proxyService.GetByControllerId(nodeId);

                    // Adds child nodes 
                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.PortProfilePlural,
                        ChildNodesCount = dataList.Count,
                        Id = nodeId,
                        ImageKey = PORT_PROFILE_IMAGE_KEY,
                        ViewType = typeof(IRootPortProfilesTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.PortTemplate, Permissions.Read) == CommandState.Enabled)
                {
                    IList<PortTemplate> dataList = portTemplateProxyService.GetByControllerId(nodeId);

                    // Adds child nodes 
                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.PortTemplatePlural,
                        ChildNodesCount = dataList.Count,
                        Id = nodeId,
                        ImageKey = PORT_TEMPLATE_IMAGE_KEY,
                        ViewType = typeof(IRootPortTemplatesTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.PortMasterGroup, Permissions.Read) == CommandState.Enabled)
                {
                    IList<PortMasterGroup> dataList = portMasterGroupProxyService.GetByControllerId(nodeId);

                    // Adds child nodes 
                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.PortMasterGroupPlural,
                        ChildNodesCount = dataList.Count,
                        Id = nodeId,
                        ImageKey = PORT_MASTER_GROUP_IMAGE_KEY,
                        ViewType = typeof(IRootPortMasterGroupsTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.ElevatorSystemFactorTypeMapping, Permissions.Read) == CommandState.Enabled)
                {
                    // This proxy's lookup method is named GetAllByVirtualControllerId, unlike the
                    // GetByControllerId calls above.
                    IList<ElevatorSystemFactorTypeMapping> dataList = elevatorSystemFactorTypeMappingProxyService.GetAllByVirtualControllerId(nodeId);

                    // Adds child nodes 
                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.ElevatorSystemFactorTypeMappingPlural,
                        ChildNodesCount = dataList.Count,
                        Id = nodeId,
                        ImageKey = "elevator_card",
                        ViewType = typeof(IRootElevatorFactorTypeMappingTreeNodeView),
                        ParentIdentity = 0,
                    });
                }
                // Replaces the previous child data all at once, which also covers the case where
                // no group is permitted (an empty array).
                ChildNodesData = childNodes.ToArray();
                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.GeneralError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion
        #endregion

        #region IPortVirtualControllerTreeViewPresenter Members

        /// <summary>
        /// Hides the base View with a typed cast; assigning a view of another type through
        /// base.View would make the getter throw InvalidCastException.
        /// </summary>
        public new IPortVirtualControllerTreeNodeView View
        {
            get { return (IPortVirtualControllerTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Refreshes through the current state, which may also update the view, and then returns
        /// whatever NodeData holds afterwards.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return this.NodeData;
        }

        /// <summary>
        /// Calls the loader directly and skips the state's view update; the result code is
        /// discarded, so callers get NodeData even if loading failed.
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode { get { return SystemObjectCodes.PortVirtualController; } }

        /// <summary>
        /// Opens the port database synchronization dialog for this controller. The result stays
        /// Cancel unless the dialog's callback runs before ShowDialog returns.
        /// </summary>
        public ConfigurationSynchronizationViewDialogResult SynchronizeConfigurationCommand()
        {
            ConfigurationSynchronizationViewDialogResult result = ConfigurationSynchronizationViewDialogResult.Cancel;

            int nodeId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPortDatabaseSynchronizationViewPresenter portDatabaseSynchronizationViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IPortDatabaseSynchronizationViewPresenter>(null);

            portDatabaseSynchronizationViewPresenter.ShowDialog(
                delegate(object dialogResult)
                {
                    // Casts the callback's boxed result; a value of any other type would throw
                    // InvalidCastException here.
                    result = (ConfigurationSynchronizationViewDialogResult)dialogResult;
                }, new PortDatabaseSynchronizationViewParameters(nodeId), null);
            return result;
        }

        #endregion

        #region IPortVirtualControllerTreeNodeViewPresenter Members

        /// <summary>
        /// Read by the command state query handler each time the command is queried; setting it
        /// changes command availability.
        /// </summary>
        public CommandState InitializeControllerCommandState { get; set; }

        /// <summary>
        /// Assigned only by CreateStates in the constructor; the base class is expected to switch
        /// to it during controller initialization.
        /// </summary>
        public ITreeNodeViewState StateInitializingController { get; private set; }

        /// <summary>
        /// Uses the null-conditional call, so it does nothing when the current state does not
        /// implement IPortVirtualControllerTreeNodeViewState.
        /// </summary>
        public void OnInitializeCommand()
        {
            (CurrentState as IPortVirtualControllerTreeNodeViewState)?.OnInitializeCommand();
        }

        #endregion
    }
}
