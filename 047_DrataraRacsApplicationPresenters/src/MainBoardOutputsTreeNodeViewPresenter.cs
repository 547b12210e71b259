/*
 * Backs the grouping node that collects the outputs of one main board; this node's id is the
 * board's id. Its own node data carries a plural caption and a child count, and its child list
 * turns each of the board's outputs into a leaf node parented to the board. Adding goes through a
 * modal add presenter: its callback stores the result, and the added row id then drives
 * AddChildNodeAndSelectIt. An assign command is bound to handlers that report
 * AssignOutputCommandState, and child sorting depends on a system parameter that is read on every
 * access.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core.CommandState;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core.StandardView.StandardView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.DocumentView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.SystemMonitoreModule.AccessControl.SystemOperation;
using Dratara.Racs.Domain.SystemMonitoreModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.MainModule;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public class MainBoardOutputsTreeNodeViewPresenter : 
        RootTreeNodeViewPresenter<IMainBoardOutputsTreeNodeView>, 
        IMainBoardOutputsTreeNodeViewPresenter, IMainBoardOutputsTreeNodeViewEvents 
    {
        #region Constants

        /// <summary>
        /// Must match the Key registered in the constructor, so output nodes resolve to that image.
        /// </summary>
        protected const string MAIN_BOARD_OUTPUT_IMAGE_KEY = "output";

        #endregion

        #region Fields

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by AddDialogResultCallback and read by ShowModalAddingView once the dialog call
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion

        #region Constructor

        public MainBoardOutputsTreeNodeViewPresenter(IServiceProvider services,
                                                     string viewRunParameters)
            : base(services, viewRunParameters) {

            // Sets the assign command's state before the command is bound to its handlers.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new []{
                new TreeNodeImage{
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1050),
                    Key = MAIN_BOARD_OUTPUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates() {
            AssignOutputCommandState = CommandState.Enabled;
        }

        private void BindCommands() {
            var commandManager = Services.GetService<ICommandManager>();
            // The same command object is bound twice: once to target handlers for execution and
            // state queries, and once to the command source adapter.
            ICommand assignCommand = commandManager.GetCommand(1040);
            CommandTargetBindings.AddBinding(assignCommand,
                                             AssignCommandExecuteHandler,
                                             AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignCommand);
        }

        /// <summary>
        /// Marks execution as handled and performs no other action.
        /// </summary>
        private void AssignCommandExecuteHandler(Object sender, CommandExecuteEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Reports whatever AssignOutputCommandState holds when queried. It stays Enabled from the
        /// constructor onward unless something else sets it.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e) {
            e.CommandState = AssignOutputCommandState;
            e.Handled = true; 
        }

        #endregion

        #region ITreeNodeViewPresenter Members

        /// <summary>
        /// Here the view's node id is the main board id, not an output id. The child count is the
        /// Count of the collection GetMainBoardOutputs returns, and a null result counts as 0.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try {
                int mainBoardId = (int)View.GetNodeId();
                var mainBoardOutputsCount = 
                            mainBoardProxyService.GetMainBoardOutputs(mainBoardId);

                // Only caption, count, id, image and view type are set; ParentIdentity and Entity
                // stay unset.
                NodeData = new TreeNodeData {
                                                Caption = SystemObjectNames.OutputPlural,
                                                ChildNodesCount = mainBoardOutputsCount == null ? 0 : mainBoardOutputsCount.Count,
                                                Id = mainBoardId, 
                                                ImageKey = MAIN_BOARD_OUTPUT_IMAGE_KEY,
                                                ViewType = typeof(IMainBoardOutputsTreeNodeView)
                                            };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception) {
                LastException = exception;
                return GetDataFromDatasourceResult.ExceptionRaised;
            }
        }

        /// <summary>
        /// Creates the add presenter with a null run parameter and passes the board id as
        /// AddViewParameters.Id. LastAddedRowId comes from the presenter's AddedRowId only on an Ok
        /// result, which relies on the callback having run before ShowDialog returns.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView() {
            int focusedRowId = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            IMainBoardOutputAddViewPresenter presenter =
                                presenterManager.CreatePresenterInstance<IMainBoardOutputAddViewPresenter>(null);

            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters {Id = focusedRowId});

            if (_modalAddingViewResult == AddViewDialogResult.Ok) {
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result) {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Uses LastAddedRowId from ShowModalAddingView to load the new output. The node uses the
        /// single-output view type, and the base class inserts and selects it. If loading or
        /// building throws, the exception goes to LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt() {
            var serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try {
                MainBoardOutput mainBoardOutput =
                    mainBoardProxyService.GetMainBoardOutputById(LastAddedRowId);

                // This entry sets no ParentIdentity; the entries built in
                // GetChildNodesDataFromDatasource set it to the board id.
                NodeData = new TreeNodeData {
                                                Caption = GetChildNodeCaption(mainBoardOutput),
                                                ChildNodesCount = 0,
                                                Id = mainBoardOutput.ID, 
                                                ImageKey = MAIN_BOARD_OUTPUT_IMAGE_KEY,
                                                ViewType = typeof(IMainBoardOutputTreeNodeView),
                                                Entity = mainBoardOutput.Output,
                                            };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception) {
                LastException = exception;
            }
        }

        public override void ShowDocumentView() {}

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try {
                int mainBoardId = (int)View.GetNodeId();
                // A null result makes ToList throw, and the catch turns that into ExceptionRaised;
                // an empty result gives an empty array.
                var mainBoardOutputs = 
                            mainBoardProxyService.GetMainBoardOutputs(mainBoardId).ToList();

                // Each output becomes one leaf entry in the order the service returned them; for
                // example, a board with 3 outputs gives 3 entries, each with ParentIdentity equal
                // to the board id.
                ChildNodesData =
                                    mainBoardOutputs.ConvertAll(mainBoardOutput =>
                                        new TreeNodeData {
                                                            Caption = GetChildNodeCaption(mainBoardOutput),
                                                            ChildNodesCount = 0,
                                                            Id = mainBoardOutput.ID, 
                                                            ImageKey = MAIN_BOARD_OUTPUT_IMAGE_KEY,
                                                            ViewType = typeof(IMainBoardOutputTreeNodeView),
                                                            ParentIdentity = mainBoardId,
                                                            Entity = mainBoardOutput.Output,
                                                        }).ToArray();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception) {
                LastException = exception;
                return GetDataFromDatasourceResult.ExceptionRaised;
            }
        }

        /// <summary>
        /// Puts the OutputID in front of the output name with PrefixWith; derived presenters may
        /// override the format.
        /// </summary>
        protected virtual string GetChildNodeCaption(MainBoardOutput mainBoardOutput) {
            return mainBoardOutput.Output.Name.PrefixWith(mainBoardOutput.OutputID);
        }

        public override TreeNodeImage[] GetUsedNodeImages() {
            return _usedNodeImages;
        }

        #endregion

        #region Properties

        public new IMainBoardOutputsTreeNodeView View {
            get { return (IMainBoardOutputsTreeNodeView) base.View;}
            set { base.View = value; }
        }

        #endregion 

        #region IMainBoardOutputsTreeNodeViewPresenter Members

        /// <summary>
        /// Refreshes the view from the data source through the current state, then returns NodeData
        /// as it stands afterwards.
        /// </summary>
        public TreeNodeData GetNodeData() {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region Command States

        /// <summary>
        /// Read by the assign command's state query handler on each query; the constructor sets it
        /// to Enabled.
        /// </summary>
        public CommandState AssignOutputCommandState {
            get; set;
        }

        #endregion

        /// <summary>
        /// Same fixed system object code as the input node presenter.
        /// </summary>
        public override short SystemObjectCode {
            get { return 1084; }
        }

        /// <summary>
        /// Asks the system parameters service on every read, so a changed setting takes effect
        /// without recreating the presenter. Returns true only when the configured sort field is
        /// Name; exceptions from the proxy calls reach the caller.
        /// </summary>
        protected override bool SortChildsByCaption {
            get {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
                return navigationTreeSortByField == SortByField.Name;
            }
        }
    }
}
