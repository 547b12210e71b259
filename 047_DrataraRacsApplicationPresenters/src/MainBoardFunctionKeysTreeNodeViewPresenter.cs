/*
 * Shows the group node that lists the function keys assigned to one main board, and the node's own
 * id is that main board's id. Node data carries the count of assigned keys, while child data maps
 * each key to a node for IMainBoardFunctionKeyTreeNodeView. Adding opens a modal add presenter
 * whose result arrives through a callback. On Ok, the new row id is taken from the presenter, and
 * AddChildNodeAndSelectIt then looks it up to build the new child node. The constructor enables
 * and binds the assign-function command. Whether children are sorted by caption is decided by a
 * system parameter read from the server.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using System.Linq;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class MainBoardFunctionKeysTreeNodeViewPresenter:RootTreeNodeViewPresenter<IMainBoardFunctionKeysTreeNodeView>
                                          ,IMainBoardFunctionKeysTreeNodeViewPresenter, IMainBoardFunctionKeysTreeNodeViewEvents
    {
        #region Constants and Fields
        /// <summary>
        /// Used for the group node and for every child node, so both share the one registered
        /// image.
        /// </summary>
        protected const string MAIN_BOARD_FUNCTIONKEYS_IMAGE_KEY = "function_key";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by AddDialogResultCallback during ShowDialog and read in ShowModalAddingView once
        /// the dialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Constructors and Destructor

        public MainBoardFunctionKeysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set before the bindings that report it are added.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image =(Image)
                                                     GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectTypes.MainBoardFunctionKey),
                                              Key = MAIN_BOARD_FUNCTIONKEYS_IMAGE_KEY
                                          }
                                  };
        }

        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var assignFunctionCommand = commandManager.GetCommand((short)SystemCommands.AssignFunctionToMainBoard);
            // Binds an execute handler and a state query handler for the assign-function command
            // to this presenter.
            CommandTargetBindings.AddBinding(assignFunctionCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignFunctionCommand);
        }

        /// <summary>
        /// Marks the command handled and does nothing else.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the current AssignInputCommandState on each query, so changing the property
            // changes what the command shows next time.
            e.CommandState = AssignInputCommandState;
            e.Handled = true;
        }
        #endregion

        #region Base class overrides
        /// <summary>
        /// The main board id is the node id. A null key collection counts as 0 children. Unlike the
        /// child nodes, this node sets no ParentIdentity.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                var mainBoardId = (int) View.GetNodeId();
                var mainBoardFunctionKeyCollection = proxyService.GetMainBoardFunctionKeys(mainBoardId);
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.FunctionKeyPlural,
                                   ChildNodesCount = mainBoardFunctionKeyCollection == null ? 0 : mainBoardFunctionKeyCollection.Count,
                                   Id = mainBoardId,
                                   ImageKey = MAIN_BOARD_FUNCTIONKEYS_IMAGE_KEY,
                                   ViewType = typeof (IMainBoardFunctionKeysTreeNodeView)
                               };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }

        }

        /// <summary>
        /// The add presenter gets a null run parameter, and the owning main board id is passed only
        /// through AddViewParameters.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var mainBoardId = (int) View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addPresenter = viewPresenterManager.CreatePresenterInstance<IMainBoardFunctionKeyAddViewPresenter>(null);

            // run modal datamodule presenter with results callback handler
            // and run parameters 
            addPresenter.ShowDialog(AddDialogResultCallback,
                                    new AddViewParameters
                                        {
                                            Id = mainBoardId
                                        },
                                    null);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // The new row id is read from the presenter only on Ok. AddChildNodeAndSelectIt
                // later uses it to find the added key.
                LastAddedRowId = addPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Call back for handling results from showModal(AddViewParameters)
        /// </summary>
        /// <param name="result"></param>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Builds the child node for the newly added key, with its FunctionKey as Entity, then
        /// defers to the base. A failed lookup or a null key throws before the base call; the
        /// exception is stored and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var mainBoardsService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                var mainBoardFunctionKey = mainBoardsService.GetMainBoardFunctionKeyById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = GetChildNodeCaption(mainBoardFunctionKey),
                    ChildNodesCount = 0,
                    Id = mainBoardFunctionKey.ID,
                    ImageKey = MAIN_BOARD_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IMainBoardFunctionKeyTreeNodeView),
                    Entity = mainBoardFunctionKey.FunctionKey
                };


                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }


        public override void ShowDocumentView()
        {
        }


        /// <summary>
        /// Loads every key assigned to the main board in the node id and maps each one to a leaf
        /// child. On error, the exception is stored and Error is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var mainboardService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                var mainBoardId = (int)View.GetNodeId();
                // ToList throws ArgumentNullException if the service returns null. That exception
                // is caught below and reported as Error, whereas GetNodeDataFromDatasource treats
                // null as zero keys.
                var mainboardFunctionKeys = mainboardService.GetMainBoardFunctionKeys(mainBoardId).ToList();
                //Map entities to ViewData
                ChildNodesData = mainboardFunctionKeys.ConvertAll(mainBoardFunctionKey => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(mainBoardFunctionKey),
                    ChildNodesCount = 0,
                    Id = mainBoardFunctionKey.ID,
                    ImageKey = MAIN_BOARD_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IMainBoardFunctionKeyTreeNodeView),
                    ParentIdentity = mainBoardId,
                    Entity = mainBoardFunctionKey.FunctionKey
                }
                                                                ).ToArray();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Virtual so derived presenters can change the caption. The default prefixes the key name
        /// with its FunctionKeyID.
        /// </summary>
        protected virtual string GetChildNodeCaption(MainBoardFunctionKey mainBoardFunctionKey)
        {
            return mainBoardFunctionKey.FunctionKey.Name.PrefixWith(mainBoardFunctionKey.FunctionKeyID);
        }
        #endregion

        #region Class overrides

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region Implementation of IMainBoardFunctionKeysTreeNodeViewPresenter

        public new IMainBoardFunctionKeysTreeNodeView View
        {
            get
            {
                return (IMainBoardFunctionKeysTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region Implementation of ISystemObject

        /// <summary>
        /// Reports the MainBoardCommand system object type, the same code the control command node
        /// uses.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObjectTypes.MainBoardCommand; }
        }

        #endregion

        #region Implementation of IMainBoardFunctionKeysTreeNodeViewPresenterCommandStates

        /// <summary>
        /// Starts as Enabled from InitCommandStates and is read by AssignCommandStateQueryHandler.
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }

        #endregion

        #region Overrides of RootTreeNodeViewPresenter<IMainBoardFunctionKeysTreeNodeView>

        /// <summary>
        /// Resolves the system parameters service and queries the sort field on every read. It is
        /// true only when that field is Caption.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Caption;
            }
        }

        #endregion


    }

   
}
