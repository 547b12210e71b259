using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// AccessZoneFunctionKeys node tree-view presenter
    /// </summary>
    public class AccessZoneFunctionKeysTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessZoneFunctionKeysTreeNodeView>, IAccessZoneFunctionKeysTreeNodeViewPresenter, IAccessZoneFunctionKeysTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// AccessZoneFunctionKeys image key for image-list
        /// </summary>
        protected const string ACCESS_ZONE_FUNCTIONKEYS_IMAGE_KEY = "function_key";

        #endregion

        #region Private Fields

        /// <summary>
        /// Built once in the constructor and returned by GetUsedNodeImages, so every call hands out
        /// the same array instance.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Dialog window result
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Constructors

        /// <summary>
        /// Initialize class
        /// </summary>
        /// <param name="services">System services container</param>
        /// <param name="viewRunParameters">Current view parameters</param>
        public AccessZoneFunctionKeysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Command states are set before binding so the state query handler never reads an
            // unset AssignInputCommandState.
            InitCommandStates();
            BindCommands();

            //Init used view-images array
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The child node presenter loads the same image under the same key
                    // "function_key", so parent and child nodes share one image-list entry.
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1076),
                    Key = ACCESS_ZONE_FUNCTIONKEYS_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Initialize view-related command state and their current state
        /// </summary>
        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Active;
        }

        /// <summary>
        /// Bind presenter commands
        /// </summary>
        private void BindCommands()
        {
            var presenterCommandManager = Services.GetService<ICommandManager>();
            // The same command code is bound as the edit command by the single-key node presenter,
            // so one command serves assign here and edit there.
            var copdAssignCommand = presenterCommandManager.GetCommand(1041);

            CommandTargetBindings.AddBinding(copdAssignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(copdAssignCommand);
        }
        #endregion

        #region Bind Commands

        /// <summary>
        /// Assign command execute handler
        /// </summary>
        /// <param name="sender">Command initiator</param>
        /// <param name="e">Command event arguments</param>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // The handler only marks the command handled; it performs no assignment itself.
            e.Handled = true;
        }

        /// <summary>
        /// Assign command states query handler
        /// </summary>
        /// <param name="sender">Command initiator</param>
        /// <param name="e">Command state event arguments</param>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // The command state is always taken from AssignInputCommandState, which the
            // constructor sets to Active.
            e.CommandState = AssignInputCommandState;
            e.Handled = true;
        }
        #endregion

        #region Inherit Methods

        /// <summary>
        /// Query data from related datasource (synchronized call)
        /// </summary>
        /// <returns>Query method result</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();
            try
            {
                // On this node the node id is the access zone id, not a function key id.
                var accessZoneId = (int)View.GetNodeId();
                var accessZoneFunctionKeys = accessZoneProxyService.GetAccessZoneFunctionKeys(accessZoneId);
                // initialize self data
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FunctionKeyPlural,
                    ChildNodesCount = accessZoneFunctionKeys == null ? 0 : accessZoneFunctionKeys.Count,
                    Id = accessZoneId,
                    ImageKey = ACCESS_ZONE_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneFunctionKeysTreeNodeView)
                };
            }
            catch (Exception lastError)
            {
                // Any failure is kept in LastException and reported as FatalError, leaving
                // NodeData as it was.
                LastException = lastError;
                return GetDataFromDatasourceResult.FatalError;
            }
            return GetDataFromDatasourceResult.Ok;
        }

        /// <summary>
        /// Show modal view for adding current object
        /// </summary>
        /// <returns>Result of running view</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var currentAccessZoneId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessZoneFunctionKeyAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessZoneFunctionKeyAddViewPresenter>();
            // The dialog reports its outcome through AddDialogResultCallback, so
            // _modalAddingViewResult must be set by the time ShowDialog returns for the check
            // below to see it.
            accessZoneFunctionKeyAddViewPresenter.ShowDialog(
                AddDialogResultCallback,
                new AddViewParameters { Id = currentAccessZoneId });

            // AddedRowId is read only on Ok, so a cancelled dialog leaves LastAddedRowId
            // unchanged.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // AddChildNodeAndSelectIt reads LastAddedRowId, so this must be set before the
                // base flow adds the node.
                LastAddedRowId = accessZoneFunctionKeyAddViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Modal result for running add-view (popup form) processing handler
        /// </summary>
        /// <param name="result">View result</param>
        private void AddDialogResultCallback(object result)
        {
            // The cast throws if the dialog reports anything other than an AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Add child tree-node and select it
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();
            try
            {
                // add default query result (only one record inserted without any spelling management)
                var accessZoneFunctionKey = accessZoneProxyService.GetAccessZoneFunctionKeyById(LastAddedRowId);

                // ParentIdentity is not set here, unlike the nodes built in
                // GetChildNodesDataFromDatasource.
                NodeData = new TreeNodeData
                {
                    Caption = GetChildNodeCaption(accessZoneFunctionKey),
                    ChildNodesCount = 0,
                    Id = accessZoneFunctionKey.ID,
                    ImageKey = ACCESS_ZONE_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneFunctionKeyTreeNodeView),
                    Entity = accessZoneFunctionKey.FunctionKey
                };


                // NodeData must be filled before the base call, which adds and selects the node
                // from it.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception lastError)
            {
                // Failures are only recorded; no node is added and nothing is returned to the
                // caller.
                LastException = lastError;
            }
        }

        /// <summary>
        /// Show document result
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Query child tree-node objects list from datasource (current object related)
        /// </summary>
        /// <returns>Related child node data fill result</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                // Unlike GetNodeDataFromDatasource, a null list is not guarded here: ToList throws
                // and the call ends as FatalError.
                var accessZoneId = (int)View.GetNodeId();
                var accessZoneFunctionKeyList =
                    accessZoneProxyService.GetAccessZoneFunctionKeys(accessZoneId).ToList();

                // Each child carries ParentIdentity so the child presenter can get the access zone
                // id for removal via GetParentNodeId.
                ChildNodesData = accessZoneFunctionKeyList.ConvertAll(accessZoneFunctionKey => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(accessZoneFunctionKey),
                    ChildNodesCount = 0,
                    Id = accessZoneFunctionKey.ID,
                    ImageKey = ACCESS_ZONE_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneFunctionKeyTreeNodeView),
                    ParentIdentity = accessZoneId,
                    Entity = accessZoneFunctionKey.FunctionKey
                }).ToArray();
            }
            catch (Exception lastError)
            {
                LastException = lastError;
                return GetDataFromDatasourceResult.FatalError;
            }
            return GetDataFromDatasourceResult.Ok;
        }

        /// <summary>
        /// Get child-node caption
        /// </summary>
        /// <param name="accessZoneFunctionKey">AccessZoneFunctionKey entity</param>
        /// <returns>Child-node caption</returns>
        protected virtual string GetChildNodeCaption(AccessZoneFunctionKey accessZoneFunctionKey)
        {
            // The caption is the key name prefixed with FunctionKeyID; a null FunctionKey throws
            // here.
            return accessZoneFunctionKey.FunctionKey.Name.PrefixWith(accessZoneFunctionKey.FunctionKeyID);
        }

        /// <summary>
        /// Get view-specific used node images array for image-list generation
        /// </summary>
        /// <returns>Used image array</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAccessZoneFunctionKeysTreeNodeViewPresenterCommandStates Members

        /// <summary>
        /// Assign view command state action
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }
        #endregion

        #region IAccessZoneFunctionKeysTreeNodeViewPresenter Members

        /// <summary>
        /// Get current view by specific type
        /// </summary>
        public new IAccessZoneFunctionKeysTreeNodeView View
        {
            get { return (IAccessZoneFunctionKeysTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Get current node data
        /// </summary>
        /// <returns>Current node data</returns>
        public TreeNodeData GetNodeData()
        {
            // Refreshes from the datasource first so the returned NodeData is current.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Get current preseneter related SystemCode of object
        /// </summary>
        public override short SystemObjectCode
        {
            // Same system object code as the single-key node presenter.
            get { return 1030; }
        }

        /// <summary>
        /// If true sort child nodes by caption
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParameterProxyService = serverProxy.GetService<ISystemParametersService>();
                // Queried on every read, so a change to the system parameter applies on the next
                // sort without restarting.
                var sortingMode = systemParameterProxyService.GetNavigationTreeSortByField();

                return (sortingMode == SortByField.Name);
            }
        }
        #endregion
    }
}
