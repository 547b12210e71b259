/*
 * A presenter for a tree node that lists the access points of one asset return control zone. The
 * constructor disables and binds the assign command, creates the assigning state and caches the
 * node image. The node and child-node loaders query the zone proxy service by the view's node id,
 * turn the points into TreeNodeData, and on failure store the exception in LastException and
 * return Error. The modal add and assign dialogs report through callbacks into fields, and the
 * Show methods read those fields after ShowDialog. The presenter passes itself to every state as
 * FSM, actions and command-state holder, so the states move the presenter by setting CurrentState.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.SystemObject;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.TreeView.AccessPoints;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneAccessPointsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IAssetReturnControlZoneAccessPointsTreeNodeView>,
        IAssetReturnControlZoneAccessPointsTreeNodeViewPresenter, IAssetReturnControlZoneAccessPointsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Every TreeNodeData built here uses this ImageKey, which matches the image registered in
        /// _usedNodeImages.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";

        #endregion

        #region Fields

        /// <summary>
        /// This is filled once in the constructor and returned unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// The add-dialog callback writes this field and ShowModalAddingView reads it; it keeps the
        /// last result until the next callback.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// The assign-dialog callback writes this field and ShowModalAssigningAccessPointsView
        /// returns it.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// GetNodeDataFromDatasource sets this, and AddChildNodeAndSelectIt uses it as
        /// ParentIdentity; it stays 0 until the node data has been loaded.
        /// </summary>
        int _assetReturnControlZoneId = 0;

        #endregion

        #region Constructor

        public AssetReturnControlZoneAccessPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state gets a value before the bindings, so the state-query handler has
            // something to report from the start.
            InitCommandStates();
            BindCommands();

            CreateStates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The image is looked up by the AccessPoint system object code and cast to
                    // System.Drawing.Image for the tree.
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.AccessPoint, null),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Private methods

        private void InitCommandStates()
        {
            // The command starts disabled; the updating-node state enables it when an editable
            // node is selected.
            AssignPointCommandState = CommandState.Disabled;
        }
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            // The command is found by the AccessPoint system object code, and its execute and
            // state-query events go to the two handlers below.
            ICommand assignPointCommand = commandManager.GetCommand((short)SystemObject.AccessPoint);
            CommandTargetBindings.AddBinding(assignPointCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignPointCommand);
        }
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // The handler reports whatever AssignPointCommandState the states last set, so the UI
            // follows the FSM.
            e.CommandState = AssignPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            // Only the assigning state is built here; the idle and updating states come from the
            // factory overrides below.
            StateAssigningAccessPoints = CreateAssetReturnControlZoneAssigningEntryAccessPointsViewState();
        }

       
        private IRootTreeNodeViewState CreateAssetReturnControlZoneAssigningEntryAccessPointsViewState()
        {
            // The presenter fills all three roles: FSM, actions and command states.
            return new AssetReturnControlZoneAccessPointsTreeNodeViewAssigningAccessPointState(this, this, this);
        }

      

        #endregion

        #region Protected methods

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AssetReturnControlZoneAccessPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AssetReturnControlZoneAccessPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
        #endregion

        #region IRootTreeNodeViewPresenter Members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxyServiceClient = Services.GetService<IServerProxy>();
            var proxyService = proxyServiceClient.GetService<IAssetReturnControlZoneProxyService>();

            try
            {
                // The id is stored in the field as well, so a later AddChildNodeAndSelectIt can
                // set ParentIdentity.
                _assetReturnControlZoneId = (int)View.GetNodeId();
                // Only the count of the result is used here; null gives 0 children, and three
                // points give ChildNodesCount 3.
                var count = proxyService.GetPoints(_assetReturnControlZoneId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectsNamesLocalization.AccessPointPlural,
                    ChildNodesCount = count == null ? 0 : count.Count,
                    Id = _assetReturnControlZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAssetReturnControlZoneAccessPointsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The exception is kept so that error display and logging can build their text
                // from it.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #endregion

        #region IRootTreeNodeViewPresenterActions Members

        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var accessPointAddViewPresenter = presenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>(null);
            // The callback sets _modalAddingViewResult, and that field is read as soon as
            // ShowDialog returns. LastAddedRowId changes only on Success, and
            // AddChildNodeAndSelectIt reads it.
            accessPointAddViewPresenter.ShowDialog(AddDialogResultCallback, null, null);
            if (_modalAddingViewResult == AddViewDialogResult.Success)
                LastAddedRowId = accessPointAddViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = ((AddViewDialogResult)result);

        }
        public AssignViewDialogResult ShowModalAssigningAccessPointsView()
        {
            var assetReturnControlZoneId = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            // The zone id is passed as the presenter's run parameter and again in
            // AssignViewParameters.
            var ConPresenter = presenterManager.CreatePresenterInstance<IAssetReturnControlZoneAccessPointAssignViewPresenter>(assetReturnControlZoneId.ToString());
            ConPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = assetReturnControlZoneId }, null);

            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
            }

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = ((AssignViewDialogResult)result);

        }
        public void ShowAssigningError()
        {
            // The standard assigning text is combined with LastException; LogAssigningError builds
            // the same text for the logger.
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        public void LogAssigningError()
        {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorText);
        }
        #endregion

        #region IBaseTreeNodeViewPresenter Members

        public override void AddChildNodeAndSelectIt()
        {
            var proxyServiceClient = Services.GetService<IServerProxy>();
            var proxyService = proxyServiceClient.GetService<IAccessPointProxyService>();
            var itemsService = proxyService;

            try
            {
                // The access point is fetched by the id that the add dialog returned, and its
                // caption is prefixed with its ID.
                var item = itemsService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = item.Name.PrefixWith(item.ID),
                    ChildNodesCount = 0,
                    Id = item.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointTreeNodeView),
                    ParentIdentity = _assetReturnControlZoneId
                };
                // The base class adds NodeData as a child and selects it; NodeData is replaced
                // here before that call.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // On failure only LastException is set, and no node is added.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {

        }

        #endregion

        #region IBaseTreeNodeViewPresenterActions Members

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxyServiceClient = Services.GetService<IServerProxy>();
            var proxyService = proxyServiceClient.GetService<IAssetReturnControlZoneProxyService>();
            try
            {

                int assetReturnControlZoneId = (int)View.GetNodeId();
                // Unlike the count in GetNodeDataFromDatasource, a null result here makes ToList
                // throw, and the catch below turns that into Error.
                var records = proxyService.GetPoints(assetReturnControlZoneId).ToList();
                ChildNodesData = records.ConvertAll(
                    ap => new TreeNodeData
                    {
                        Caption = ap.Name.PrefixWith(ap.ID),
                        ChildNodesCount = 0,
                        Id = ap.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAssetReturnControlZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = assetReturnControlZoneId
                    }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #endregion

        #region ITreeNodeViewPresenterActions Members

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAssetReturnControlZoneAccessPointsTreeNodeViewPresenter Members
        public IAssetReturnControlZoneAccessPointsTreeNodeView View
        {
            // This gives the base View the concrete view type so that GetNodeId and ParentTreeView
            // can be reached.
            get { return (IAssetReturnControlZoneAccessPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state refreshes NodeData before it is returned, so callers get data that
            // matches the FSM.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        public override short SystemObjectCode => (short)SystemObject.AssetReturnControlZoneAccessPoint;

        #region IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterCommandStates Members
        public CommandState AssignPointCommandState { get; set; }
        #endregion
        /// <summary>
        /// The current state must implement IAssetReturnControlZoneAccessPointsTreeNodeViewState;
        /// the updating-node state does, and it switches to the assigning state.
        /// </summary>
        public void OnAssignAccessPointCommand()
        {
            (CurrentState as IAssetReturnControlZoneAccessPointsTreeNodeViewState).OnAssignAccessPointCommand();
        }



        #region IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM Members

        /// <summary>
        /// CreateStates sets this once, and it is the target of the updating state's assign
        /// command.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningAccessPoints { get; private set; }

        #endregion
        /// <summary>
        /// This reads the server's sort parameter on each access; it is true only when the
        /// navigation tree sorts by Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var proxyServiceClient = Services.GetService<IServerProxy>();
                var systemParametersService = proxyServiceClient.GetService<ISystemParametersService>();
                var sortField = systemParametersService.GetNavigationTreeSortByField();
                return sortField == SortByField.Name;
            }
        }
    }
}
