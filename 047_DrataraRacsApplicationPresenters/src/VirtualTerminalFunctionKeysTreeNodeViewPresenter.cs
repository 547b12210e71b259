/*
 * Presents the function keys folder under a virtual terminal in the navigation tree, with one
 * child node per function key. The view's node id is the terminal id. The folder caption is a
 * localized plural name, and its child count comes from the proxy service.
 * GetChildNodesDataFromDatasource builds a TreeNodeData for each key. Adding runs an add presenter
 * supplied by subclasses, then loads the new row by its id and adds it as a selected child. The
 * constructor enables and binds the assign command before building the image list, and child sort
 * order follows a system parameter read on each access.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.VirtualTerminalFunctionKeys;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.SecurityModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.UnitOfWork.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public abstract class VirtualTerminalFunctionKeysTreeNodeViewPresenter : RootTreeNodeViewPresenter<IVirtualTerminalFunctionKeysTreeNodeView>, IVirtualTerminalFunctionKeysTreeNodeViewPresenter
    {
        /// <summary>
        /// Same key string as the item presenter uses, so the folder and its children resolve to
        /// one image.
        /// </summary>
        private const string VIRTUAL_TERMINAL_FUNCTION_KEY = "function_key";

        private const short NODE_IMAGE_SYSTEM_OBJECT_TYPE = 1076;

        /// <summary>
        /// Command type number looked up and bound in BindCommands.
        /// </summary>
        private const short ASSIGN_FUNCTION_KEY_COMMAND_TYPE = 1130;

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback during ShowDialog and read by ShowModalAddingView
        /// afterwards.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        protected VirtualTerminalFunctionKeysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The state is set before binding, so the state query handler reports Enabled from the
            // first query.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new TreeNodeImage[]
                {
                    new TreeNodeImage
                        {
                            Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(NODE_IMAGE_SYSTEM_OBJECT_TYPE, default(byte?)), Key = VIRTUAL_TERMINAL_FUNCTION_KEY
                        }
                };
        }

        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Registers the execute and state query handlers for the assign command with
        /// CommandTargetBindings, and adds the command to CommandSourceAdapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            ICommand assignCommand = commandManager.GetCommand(ASSIGN_FUNCTION_KEY_COMMAND_TYPE);
            CommandTargetBindings.AddBinding(assignCommand, 
                                             AssignCommandExecuteHandler, 
                                             AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        /// <summary>
        /// Marks the command handled and does nothing else.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Answers state queries from AssignInputCommandState and marks them handled.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignInputCommandState;
            e.Handled = true;
        }

        #region IVirtualTerminalFunctionKeysTreeNodeViewPresenter (Base methods)
        /// <summary>
        /// The view's node id is used as the terminal id, and the folder's child count is that
        /// terminal's function key count. Any exception, including a failed int cast, is stored and
        /// gives UnknownError.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService proxyService = serverProxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                int virtualTerminalId = (int)View.GetNodeId();
                int countFunctionKeys = proxyService.GetFunctionKeysCount(virtualTerminalId);

                // Unlike the child nodes, this folder node sets no ParentIdentity.
                NodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.FunctionKeyPlural, ChildNodesCount = countFunctionKeys, Id = virtualTerminalId, 
                        ImageKey = VIRTUAL_TERMINAL_FUNCTION_KEY, ViewType = typeof(IVirtualTerminalFunctionKeysTreeNodeView)
                    };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Opens the add dialog with the terminal id as its parameter. On success, the presenter's
        /// AddedRowId becomes LastAddedRowId, which AddChildNodeAndSelectIt reads next.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int virtualTerminalId = (int)View.GetNodeId();
            IVirtualTerminalFunctionKeyAddViewPresenter virtualTerminalFunctionKeyAddViewPresenter = CreateVirtualTerminalFunctionKeyAddViewPresenter();

            virtualTerminalFunctionKeyAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = virtualTerminalId }, null);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = virtualTerminalFunctionKeyAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        protected abstract IVirtualTerminalFunctionKeyAddViewPresenter CreateVirtualTerminalFunctionKeyAddViewPresenter();

        /// <summary>
        /// Loads the key named by LastAddedRowId into NodeData, then lets the base add and select
        /// it. Exceptions from the lookup or caption are stored in LastException and not rethrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService proxyService = serverProxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                VirtualTerminalFunctionKey virtualTerminalFunctionKey = proxyService.GetFunctionKeyById(LastAddedRowId);

                NodeData = new TreeNodeData
                    {
                        Caption = "{0} - {1}".FormatWith(virtualTerminalFunctionKey.KeyCodeDisplayName, virtualTerminalFunctionKey.Function.DisplayName),
                        ChildNodesCount = 0,
                        Id = virtualTerminalFunctionKey.ID, 
                        ImageKey = VIRTUAL_TERMINAL_FUNCTION_KEY,
                        ViewType = typeof(IVirtualTerminalFunctionKeyTreeNodeView)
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
            return;
        }

        /// <summary>
        /// Builds one child per function key of the terminal, each with ParentIdentity set to the
        /// terminal id. For example, two keys give an array of two nodes, and an empty result gives
        /// an empty array with Success.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService proxyService = serverProxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                int virtualTerminalId = (int)View.GetNodeId();
                List<VirtualTerminalFunctionKey> functionKeys = proxyService.GetFunctionKeys(virtualTerminalId).ToList();

                ChildNodesData = functionKeys.ConvertAll(functionKey =>
                    new TreeNodeData
                        {
                            Caption = "{0} - {1}".FormatWith(functionKey.KeyCodeDisplayName, functionKey.Function.DisplayName), ChildNodesCount = 0, 
                            Id = functionKey.ID, ImageKey = VIRTUAL_TERMINAL_FUNCTION_KEY, 
                            ViewType = typeof(IVirtualTerminalFunctionKeyTreeNodeView),
                            ParentIdentity = virtualTerminalId
                        }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

      

        #region IVirtualTerminalFunctionKeysTreeNodeViewPresenter members

        public IVirtualTerminalFunctionKeysTreeNodeView View
        {
            get { return (IVirtualTerminalFunctionKeysTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        #endregion

        #region IVirtualTerminalFunctionKeysTreeNodeViewPresenterCommandStates members

        /// <summary>
        /// Set to Enabled in the constructor and read by AssignCommandStateQueryHandler.
        /// </summary>
        public CommandState AssignInputCommandState { set; get; }

        #endregion

        /// <summary>
        /// Reads the navigation tree sort parameter through the server proxy on every access. It
        /// returns true only when the parameter equals SortByField.Desc, and any other value gives
        /// false.
        /// </summary>
        protected override bool SortChildsByCaption 
        { 
            get { 
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParameters = serverProxy.GetService<ISystemParametersService>();

                var sortbyfield = systemParameters.GetNavigationTreeSortByField();
                return sortbyfield == SortByField.Desc;
            } 
        }
    }
}
