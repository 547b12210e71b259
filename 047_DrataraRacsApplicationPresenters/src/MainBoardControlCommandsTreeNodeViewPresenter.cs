/*
 * Shows the grouping node that lists the control commands assigned to one main board; the node id
 * is the main board id. The node's caption is a localized plural and its child count comes from
 * the main-board proxy service. Its children are built from each assignment record, with
 * ParentIdentity set to the board id. Adding opens a dialog whose result arrives through a
 * callback, and then the new record is loaded so the base can insert and select it. One command is
 * bound to this presenter; its state starts as Invisible and its execute handler only marks the
 * event as handled.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class MainBoardControlCommandsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IMainBoardControlCommandsTreeNodeView>,
        IMainBoardControlCommandsTreeNodeViewPresenter, IMainBoardControlCommandsTreeNodeViewEvents
    {
        private const string MAIN_BOARD_CONTROL_COMMAND_IMAGE_KEY = "control_command";

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView right after
        /// ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public MainBoardControlCommandsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The state is set before the bindings exist, so the first state query already gets
            // Invisible.
            InitCommandStates();
            BindCommands();

            // A single image serves this node and every child, since all the TreeNodeData built
            // here use the same key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage()
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(1082),
                    Key = MAIN_BOARD_CONTROL_COMMAND_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            // Nothing in this class changes this value later; the public setter is the only way to
            // make the command visible.
            AssignControlCommandCommandState = CommandState.Invisible;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // Looks up command 1146, binds its execute and state-query handlers to this presenter,
            // and registers it with the command source adapter.
            ICommand command = commandManager.GetCommand(1146);
            CommandTargetBindings.AddBinding(command, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(command);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Marks the event as handled and does nothing else.
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever AssignControlCommandCommandState currently holds.
            e.CommandState = AssignControlCommandCommandState;
            e.Handled = true;
        }

        #region IMainBoardControlCommandsTreeNodeViewPresenterCommandStates implementation
        public CommandState AssignControlCommandCommandState { get; set; }
        #endregion

        #region override methods
        /// <summary>
        /// The node id is the main board id. A null command list counts as zero children rather
        /// than an error, and any exception is stored in LastException and gives UnknownError.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardsService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                int mainBoardId = (int)View.GetNodeId();

                var assignedControlCommands = mainBoardsService.GetMainBoardControlCommands(mainBoardId);

                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.ControlCommandPlural,
                    ChildNodesCount = assignedControlCommands == null ? 0 : assignedControlCommands.Count,
                    Id = mainBoardId,
                    ImageKey = MAIN_BOARD_CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(IMainBoardControlCommandsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // The board id is passed to the add dialog so that new assignments are created for
            // this board.
            int mainBoardId = (int) View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IMainBoardControlCommandAddViewPresenter presenter =
                viewPresenterManager.CreatePresenterInstance<IMainBoardControlCommandAddViewPresenter>(null);
            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters()
                                                          {
                                                              Id = mainBoardId
                                                          });

            // AddedRowId is read only on OK; a cancelled dialog leaves LastAddedRowId unchanged.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the assignment in LastAddedRowId and builds a child node for it, then lets the
        /// base insert and select it. The caption uses UserFriendlyName, while
        /// GetChildNodesDataFromDatasource uses Name with the command ID prefix, so the caption can
        /// change after a reload. On an exception the base method is not called.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardsService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                MainBoardControlCommand controlCommand = mainBoardsService.GetMainBoardControlCommandById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = controlCommand.ControlCommand.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = controlCommand.ID,
                    ImageKey = MAIN_BOARD_CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(IMainBoardControlCommandTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// This node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        { }

        /// <summary>
        /// Rebuilds the child list from the board's assignments. Here a null list makes ToList
        /// throw, which ends as UnknownError, while GetNodeDataFromDatasource treats a null list as
        /// zero children.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardsService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                int mainBoardId = (int)View.GetNodeId();

                var assignedControlCommands = mainBoardsService.GetMainBoardControlCommands(mainBoardId).ToList();

                // Each child's Id is the assignment record ID, not the control command ID. For
                // example, board 7 with assignments 31 and 32 yields two nodes with Id 31 and 32,
                // both with ParentIdentity 7.
                ChildNodesData = assignedControlCommands.ConvertAll((controlCommand) =>
                                                                    new TreeNodeData
                                                                    {
                                                                        Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                                                                        Id = controlCommand.ID,
                                                                        ImageKey = MAIN_BOARD_CONTROL_COMMAND_IMAGE_KEY,
                                                                        ChildNodesCount = 0,
                                                                        ViewType = typeof(IMainBoardControlCommandTreeNodeView),
                                                                        ParentIdentity = mainBoardId
                                                                    }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region public properties
        /// <summary>
        /// A typed view over base.View, with both properties sharing the same underlying value.
        /// </summary>
        public new IMainBoardControlCommandsTreeNodeView View
        {
            get { return (IMainBoardControlCommandsTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #endregion

        #region IMainBoardControlCommandsTreeNodeViewPresenterActions interface
        public TreeNodeData GetNodeData()
        {
            // Asks the current state to update from the datasource before returning NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        public override short SystemObjectCode
        {
            get { return 1084; }
        }

        /// <summary>
        /// Reads the system parameter through the server proxy on every access. Children are sorted
        /// by caption only when that parameter is ByName.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField value = systemParametersService.GetNavigationTreeSortByField();

                return value == SortByField.ByName;
            }
        }
    }
}
