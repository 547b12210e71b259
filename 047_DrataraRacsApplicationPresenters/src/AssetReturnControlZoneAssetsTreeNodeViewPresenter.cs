/*
 * Presents one tree node that lists the assets of an asset return control zone, identified by the
 * node id the view reports. It reads the asset count and the child asset nodes from
 * IAssetReturnControlZoneProxyService. It opens modal add and assign dialogs whose results arrive
 * through callbacks into fields. The presenter passes itself as state machine, actions and command
 * states to each state it creates, so those states drive it through these members. The assign
 * command's availability lives in AssignAssetCommandState: states set it, and the bound query
 * handler reports it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Extensions;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneAssetsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAssetReturnControlZoneAssetsTreeNodeView>, IAssetReturnControlZoneAssetsTreeNodeViewPresenter, IAssetReturnControlZoneAssetsTreeNodeViewEvents
    {
        /// <summary>
        /// The same key labels the image in _usedNodeImages and every node this presenter builds,
        /// so the tree can pair nodes with that image.
        /// </summary>
        private const string ASSET_IMAGE_KEY = "asset";
        /// <summary>
        /// Built once in the constructor and returned by GetUsedNodeImages on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read right after ShowDialog returns in
        /// ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by AssignDialogResultCallback. If a dialog returns without calling back,
        /// ShowModalAssigningAssetsView returns the value left from the previous dialog, or the
        /// enum default on the first call.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Set by GetNodeDataFromDatasource and used as ParentIdentity for the node added in
        /// AddChildNodeAndSelectIt. It stays 0 until node data has been loaded once.
        /// </summary>
        private int _assetReturnControlZoneId;

        public AssetReturnControlZoneAssetsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Setting the command state before the binding means the state query handler reports
            // Disabled until a state enables it.
            InitCommandStates();
            BindCommands();

            CreateStates();
            _usedNodeImages = new TreeNodeImage[] { new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(1028), Key = ASSET_IMAGE_KEY } };
        }

        private void InitCommandStates()
        {
            AssignAssetCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            var cmdManager = Services.GetService<ICommandManager>();

            var assignCommand = cmdManager.GetCommand(1027);
            // The execute handler only marks the command handled. The state query handler hands
            // back AssignAssetCommandState.
            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAssetCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            // StateAssigningAssets is the target that the updating state switches to when the
            // assign command arrives.
            StateAssigningAssets = CreateAssetReturnControlZoneAssigningEntryAssetsViewState();
        }

        private IRootTreeNodeViewState CreateAssetReturnControlZoneAssigningEntryAssetsViewState()
        {
            // The same object fills the state machine, actions and command state roles.
            return new AssetReturnControlZoneAssetsTreeNodeViewAssigningAssetState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AssetReturnControlZoneAssetsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AssetReturnControlZoneAssetsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Loads this node's own data. The caption is the localized plural, and the child count is
        /// the number of assets for the zone. Any exception is kept in LastException and reported
        /// as Error instead of being thrown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var assetReturnControlZone = serverProxy.GetService<IAssetReturnControlZoneProxyService>();

            try
            {
                _assetReturnControlZoneId = (int)View.GetNodeId();
                var allDatasourceAssets = assetReturnControlZone.GetAssets(_assetReturnControlZoneId);

                // A null asset list counts as 0 children. For example, 3 assets returned for zone
                // 7 gives Id 7 and ChildNodesCount 3.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectsNamesLocalization.AccessUserAssetPlural,
                    ChildNodesCount = allDatasourceAssets == null ? 0 : allDatasourceAssets.Count,
                    Id = _assetReturnControlZoneId,
                    ImageKey = ASSET_IMAGE_KEY,
                    ViewType = typeof(IAssetReturnControlZoneAssetsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Relies on the add dialog calling back before ShowDialog returns. LastAddedRowId is
        /// updated only on OK, so Cancel or Error keep the previous id.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var vpManager = Services.GetService<IViewPresenterManager>();
            var dialog = vpManager.CreatePresenterInstance<IAccessUserAssetAddViewPresenter>(null);

            dialog.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = dialog.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// The node id is passed twice, once as the presenter's run parameter string (id 42 becomes
        /// "42") and once as AssignViewParameters.Id.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAssetsView()
        {
            var id = (int)View.GetNodeId();
            var vpManager = Services.GetService<IViewPresenterManager>();
            var dialog = vpManager.CreatePresenterInstance<IAssetReturnControlZoneAccessUserAssetAssignViewPresenter>(id.ToString());

            dialog.ShowDialog(AssignDialogResultCallback, new AssignViewParameters() { Id = id });

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorMessage);
        }

        /// <summary>
        /// Builds the same text as ShowAssigningError but writes it to the log instead of showing
        /// it in the tree view.
        /// </summary>
        public void LogAssigningError()
        {
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorMessage);
        }

        /// <summary>
        /// Reads the newly added asset by LastAddedRowId and builds its node under the current
        /// zone. The caption is the name prefixed with the ID through PrefixWith. Only on success
        /// does base.AddChildNodeAndSelectIt insert and select the node.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAccessUserAssetProxyService>();

            try
            {
                var asset = service.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = asset.Name.PrefixWith(asset.ID),
                    ChildNodesCount = 0,
                    Id = asset.ID,
                    ImageKey = ASSET_IMAGE_KEY,
                    ViewType = typeof(IAccessUserAssetTreeNodeView),
                    ParentIdentity = _assetReturnControlZoneId
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // On failure the exception is only stored, and no node is added or selected.
                LastException = e;
            }
        }

        public IAssetReturnControlZoneAssetsTreeNodeView View
        {
            get => (IAssetReturnControlZoneAssetsTreeNodeView)base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Asks the current state to refresh from the data source first, so the NodeData returned
        /// is the refreshed one.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => 2130;

        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Builds one child node per asset of the zone, captioned with IdAndName and parented to
        /// the zone id. A null asset list makes ToList throw, which the catch turns into Error with
        /// the exception kept in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAssetReturnControlZoneProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                var entities = service.GetAssets(id).ToList();

                ChildNodesData = entities.ConvertAll(asset => new TreeNodeData()
                {
                    Caption = asset.IdAndName,
                    ChildNodesCount = 0,
                    Id = asset.ID,
                    ImageKey = ASSET_IMAGE_KEY,
                    ViewType = typeof(IAssetReturnControlZoneAssetTreeNodeAssignView),
                    ParentIdentity = id
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public CommandState AssignAssetCommandState { get; set; }
        public IRootTreeNodeViewState StateAssigningAssets { get; private set; }

        /// <summary>
        /// Queries the server on every read. Children are sorted by caption only when the
        /// navigation tree sort field is Title.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var nodeService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = nodeService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Title;
            }
        }

        /// <summary>
        /// The current state must implement IAssetReturnControlZoneAssetsTreeNodeViewState,
        /// otherwise the as-cast yields null and the call throws. Each state decides what the
        /// command does.
        /// </summary>
        public void OnAssignAssetCommand()
        {
            (this.CurrentState as IAssetReturnControlZoneAssetsTreeNodeViewState).OnAssignAssetCommand();
        }
    }

}
