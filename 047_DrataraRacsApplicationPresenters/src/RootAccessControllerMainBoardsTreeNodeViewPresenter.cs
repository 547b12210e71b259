/*
 * Presents an access controller's main-board node in a navigation tree. It reports the node's own
 * caption and image, and builds up to four folder child nodes (inputs, outputs, function keys,
 * control commands) from server data. It also opens the board's master-details document or a
 * remote command dialog. Boards are fetched through the server proxy's main-board service, mostly
 * by passing the node id as a controller id. Most methods store exceptions in LastException
 * instead of letting them escape. The _mainBoard field is shared state that is overwritten by
 * every remote command and every read of IsParentControllerActive.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region using

    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Drawing;

    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Presenters.TreeView.Core;
    using Racs.Application.Views.TreeView;

    using StandardView;
    using Dratara.Application.Presenters.StandardView.Core;
    using StandardView.Common;
    using Dratara.Application.Presenters.StandardView.Common;
    using Domain.MainModule.Hierarchy;
    using Domain.MainModule.Entities;
    using Application.Services.Data;
    using Dratara.Application.Commands.System;
    using Dratara.Domain.Core;
    using Dratara.Racs.Domain.MainModule;

    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
    using SystemObjectNames = Dratara.Racs.Domain.MainModule.Localization.SystemObjectNames;

    #endregion //using

    /// <summary>
    /// Tree presenter for the main-board node; it also receives the view's remote command event
    /// through OnExecuteRemoteCommand.
    /// </summary>
    public class RootAccessControllerMainBoardsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerMainBoardTreeNodeView>,
        IRootAccessControllerMainBoardsTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IRootAccessControllerMainBoardTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Image keys used in TreeNodeData.ImageKey; each must match a Key in _usedNodeImages so
        /// the view can find the picture.
        /// </summary>
        protected const string MAINBOARD_FOLDER_IMAGE_KEY = "main_board";
        protected const string MAINBOARD_IMAGE_KEY = "main_board";
        protected const string MAIN_BOARD_INPUTS = "input";
        protected const string MAIN_BOARD_OUTPUTS = "output";
        protected const string MAIN_BOARD_FUNCTION_KEYS = "function_key";
        protected const string MAIN_BOARD_CONTROL_COMMANDS = "control_command";

        #endregion //Constants

        #region Fields

        /// <summary>
        /// Built once in the constructor and handed out as the same array instance on every
        /// GetUsedNodeImages call.
        /// </summary>
        readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by the remote command dialog callback.
        /// </summary>
        private EditViewDialogResult _modalRemoteCommandViewResult;
        /// <summary>
        /// Last board fetched for this node's controller; null when the controller has no board.
        /// </summary>
        private MainBoard _mainBoard;

        #endregion //Fields

        #region Ctor

        /// <summary>
        /// The base constructor runs first, then command state, command bindings and the updating
        /// state are set up before the image table is filled.
        /// </summary>
        public RootAccessControllerMainBoardsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Must precede BindCommands so that the first state query from the command system
            // already reports Enabled rather than the default value.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // Each image is requested from the system image service by casting the system
                    // object type to short.
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.MainBoardSO),
                    Key = MAINBOARD_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.MainBoardSO),
                    Key = MAINBOARD_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.MainBoardInputSO),
                    Key = MAIN_BOARD_INPUTS
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.MainBoardOutputSO),
                    Key = MAIN_BOARD_OUTPUTS
                },
                new TreeNodeImage
                {
                    Image =
                        GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.MainBoardFunctionKeySO),
                    Key = MAIN_BOARD_FUNCTION_KEYS
                },
                new TreeNodeImage
                {
                    Image =
                        GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.MainBoardControlCommandSO),
                    Key = MAIN_BOARD_CONTROL_COMMANDS
                }
            };
        }

        #endregion // Ctor

        #region private & protected

        private void InitCommandStates()
        {
            // The only place the state is set here; RemoteCommandStateQueryHandler reports
            // whatever value this property holds.
            RemoteCommandState = CommandState.Enabled;
        }

        #region IRootAccessControllerMainBoardsTreeNodeViewPresenterFSM Impl

        /// <summary>
        /// Holds the updating-node state created in CreateStates; it stays null until the
        /// constructor reaches that call.
        /// </summary>
        public IRootTreeNodeViewState StateUpdatingNode { get; set; }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            // The presenter is passed for all three constructor arguments, so the state sees it
            // under each interface it implements.
            return new RootAccessControllerMainBoardsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        #endregion //IRootAccessControllerMainBoardsTreeNodeViewPresenterFSM Impl

        #region CreateStates

        private void CreateStates()
        {
            StateUpdatingNode = CreateRootTreeNodeViewUpdatingNodeViewState();
        }

        #endregion //CreateStates

        #region CommandTarget

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // RemoteCommand   Id = 1154	
            var commandRemoteCommand = commandManager.GetCommand((short) CommandId.RemoteCommand);
            // Routes execution and state queries for the remote command to the two handlers below.
            CommandTargetBindings.AddBinding(commandRemoteCommand, RemoteCommandExecuteHandler, RemoteCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(commandRemoteCommand);
        }

        #region RemoteCommand command

        private void RemoteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Marks the command as handled without doing any other work here.
            e.Handled = true;
        }

        private void RemoteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored RemoteCommandState so that any UI bound to the command is enabled
            // or disabled to match.
            e.CommandState = RemoteCommandState;
            e.Handled = true;
        }

        #endregion //RemoteCommand command

        #endregion //CommandTarget

        #endregion //private & protected

        #region IBaseObjectTreeNodeViewPresenter Implementation

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // The view's node id is cast to int and used as this node's Id.
                var nodeId = (int) View.GetNodeId();

                // ChildNodesCount is fixed at 4 here, whatever GetChildNodesDataFromDatasource
                // later finds.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.MainBoard,
                    ChildNodesCount = 4,
                    Id = nodeId,
                    ImageKey = MAINBOARD_IMAGE_KEY,
                    ViewType = typeof (IRootAccessControllerMainBoardTreeNodeView)
                };

                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception error)
            {
                LastException = error;
                // Failures are reported only through the result code and LastException, so callers
                // must check the result.
                return GetDataFromDatasourceResult.GetDataFromDatasourceError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Adding a child from this node through a modal view is not offered; callers get
            // NotSupportedException.
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            var service = Services.GetService<IServerProxy>();
            var dataProxyService = service.GetService<IMainBoardProxyService>();

            try
            {
                // LastAddedRowId is looked up as a board id, not as a controller id.
                var mainBoard = dataProxyService.GetListItemById(LastAddedRowId);

                // Caption comes from NamedEntity.DefaultNameFormat filled with the board's name
                // and ID. GetValueOrDefault turns a missing controller id into a ParentIdentity of
                // 0.
                NodeData = new TreeNodeData
                {
                    Caption = NamedEntity.DefaultNameFormat.FormatWith(mainBoard.Name, mainBoard.ID),
                    ChildNodesCount = 0,
                    Id = mainBoard.ID,
                    ImageKey = MAINBOARD_IMAGE_KEY,
                    ViewType = typeof (IRootAccessControllerMainBoardTreeNodeView),
                    ParentIdentity = mainBoard.AccessControllerID.GetValueOrDefault()
                };

                // Runs only when the lookup succeeded; if an exception is caught, NodeData keeps
                // whatever it held before.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception error)
            {
                LastException = error;
            }
        }

        public override void ShowDocumentView()
        {
            var nodeId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Presenters are keyed by the node id string, so a second open for the same controller
            // reuses the existing presenter.
            var presenter =
                viewPresenterManager.GetPresenterInstance<IMainBoardMasterDetailsViewPresenter>(nodeId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IMainBoardMasterDetailsViewPresenter>(nodeId.ToString());

            var service = Services.GetService<IServerProxy>();
            var dataProxyService = service.GetService<IMainBoardProxyService>();

            try
            {
                // The node id is treated as a controller id here, and the board it finds supplies
                // the document's Id and Caption.
                var mainBoard = dataProxyService.GetByControllerId(nodeId);
                presenter.ShowView(ShowMode.Default,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.MaterAndDetails,
                        Id = mainBoard.ID,
                        Caption = mainBoard.Name
                    });
            }
            catch (Exception error)
            {
                LastException = error;
            }
        }

        /// <summary>
        /// Each folder is added only when the function service reports at least one matching
        /// function for the controller. The folder's child count is then taken from the board's own
        /// list. Folders are added in a fixed order: inputs, outputs, function keys, control
        /// commands.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var service = Services.GetService<IServerProxy>();
            var dataProxyService = service.GetService<IMainBoardProxyService>();
            var functionService = service.GetService<IFunctionService>();

            try
            {
                var nodeId = (int) View.GetNodeId();
                var mainBoard = dataProxyService.GetByControllerId(nodeId);
                // A controller with no main board stored (none reported yet) has no board folders.
                if (mainBoard == null)
                {
                    ChildNodesData = new TreeNodeData[0];
                    return GetDataFromDatasourceResult.OK;
                }

                // These three checks query by controller id, while the counts below query by
                // mainBoard.ID.
                bool hasInputs = functionService.GetMainBoardInputFunctionsByController(nodeId).Any();
                bool hasOutputs = functionService.GetMainBoardOutputFunctionsByController(nodeId).Any();
                bool hasFunctionKeys = functionService.GetMainBoardFunctionKeyFunctionsByController(nodeId).Any();

                var list = new List<TreeNodeData>();

                if (hasInputs)
                {
                    var inputs = dataProxyService.GetMainBoardInputs(mainBoard.ID);

                    // Every folder uses the board ID as its Id and a ParentIdentity of 0; the
                    // folders differ only by ViewType and image key.
                    list.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.InputPlural,
                        ChildNodesCount = inputs.Count,
                        Id = mainBoard.ID,
                        ImageKey = MAIN_BOARD_INPUTS,
                        ViewType = typeof (IMainBoardInputsTreeNodeView),
                        ParentIdentity = 0
                    });
                }
                if (hasOutputs)
                {
                    var outputs = dataProxyService.GetMainBoardOutputs(mainBoard.ID);

                    list.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.OutputPlural,
                        ChildNodesCount = outputs.Count,
                        Id = mainBoard.ID,
                        ImageKey = MAIN_BOARD_OUTPUTS,
                        ViewType = typeof (IMainBoardOutputsTreeNodeView),
                        ParentIdentity = 0
                    });
                }
                if (hasFunctionKeys)
                {
                    var functionKeys = dataProxyService.GetMainBoardFunctionKeys(mainBoard.ID);

                    list.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.FunctionKeyPlural,
                        ChildNodesCount = functionKeys.Count,
                        Id = mainBoard.ID,
                        ImageKey = MAIN_BOARD_FUNCTION_KEYS,
                        ViewType = typeof (IMainBoardFunctionKeysTreeNodeView),
                        ParentIdentity = 0
                    });
                }
                // The control-commands folder is gated on the same input check. For example, a
                // controller with inputs and function keys but no outputs gets three folders:
                // inputs, function keys, control commands.
                if (hasInputs)
                {
                    var controlCommands = dataProxyService.GetMainBoardControlCommands(mainBoard.ID);

                    list.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.ControlCommandPlural,
                        ChildNodesCount = controlCommands.Count,
                        Id = mainBoard.ID,
                        ImageKey = MAIN_BOARD_CONTROL_COMMANDS,
                        ViewType = typeof (IMainBoardControlCommandsTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // The array replaces ChildNodesData only after all lookups have succeeded.
                ChildNodesData = list.ToArray();

                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception error)
            {
                LastException = error;
                return GetDataFromDatasourceResult.GetDataFromDatasourceError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the specific view type; reading it casts base.View, which
        /// throws InvalidCastException if another view type was assigned.
        /// </summary>
        public new IRootAccessControllerMainBoardTreeNodeView View
        {
            get { return (IRootAccessControllerMainBoardTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The node data is refreshed through the current state before it is returned, so the
            // result reflects that state's update.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            // Identifies this node as a main board; it is also passed to the remote command
            // dialog's parameters.
            get { return (short) SystemObjectType.MainBoardSO; }
        }

        public void OnExecuteRemoteCommand()
        {
            var service = Services.GetService<IServerProxy>();
            var dataProxyService = service.GetService<IMainBoardProxyService>();

            var nodeId = (int) View.GetNodeId();
            // The fetched board is stored in _mainBoard, and its ID is sent to the dialog.
            _mainBoard = dataProxyService.GetByControllerId(nodeId);

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A new presenter instance is created on every call instead of reusing one.
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>();

            // The dialog reports back through RemoteCommandDialogResultCallback rather than by a
            // return value.
            presenter.ShowDialog(RemoteCommandDialogResultCallback,
                new AccessControllerRemoteCommandViewParameters(SystemObjectCode, _mainBoard.ID));
        }

        private void RemoteCommandDialogResultCallback(object result)
        {
            // The result is cast to EditViewDialogResult, so any other result type throws
            // InvalidCastException.
            _modalRemoteCommandViewResult = (EditViewDialogResult) result;
        }

        public CommandState RemoteCommandState { get; set; }
        public bool IsParentControllerActive
        {
            get
            {
                var service = Services.GetService<IServerProxy>();
                var dataProxyService = service.GetService<IMainBoardProxyService>();

                var nodeId = (int)View.GetNodeId();
                // This property makes a server round trip on every read, and it also overwrites
                // _mainBoard as a side effect. The result is true only when the controller has a
                // board and neither the controller nor its network is disabled.
                _mainBoard = dataProxyService.GetByControllerId(nodeId);

                // The null check comes first, so the controller and network flags are never read
                // when the controller has no board.
                return _mainBoard != null && !_mainBoard.AccessController.Disable && !_mainBoard.AccessController.Network.Disable;
            }
        }

        #endregion //IBaseObjectTreeNodeViewPresenter Implementation
    }
}
