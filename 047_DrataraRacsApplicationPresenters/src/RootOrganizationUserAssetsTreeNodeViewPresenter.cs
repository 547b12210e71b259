/*
 * Presents a folder node listing the assets of an organization, or of one of its groups, in the
 * navigation tree. The parent node id is read as the organization and the node's own id as an
 * optional group. The same pair selects the server query for both the folder's count and its child
 * list. Executing the bound assign command forwards to the current state. The assigning state
 * calls ShowModalAssigningAccessUserAssetsView, which records the dialog result and the last
 * assigned row id. AddChildNodeAndSelectIt later fetches that row to build the new child node.
 * Failures in the server calls are stored in LastException, which ShowAssigningError turns into
 * the message shown in the tree view.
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
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserAssetsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationUserAssetsTreeNodeView>,
        IRootOrganizationUserAssetsTreeNodeViewPresenter, IRootOrganizationUserAssetsTreeNodeViewEvents
    {
        /// <summary>
        /// Both image key constants hold the same string, so folder and child nodes share one key.
        /// </summary>
        private const string ACCESS_USER_ASSET_FOLDER_IMAGE_KEY = "asset";
        private const string ACCESS_USER_ASSET_ASSIGN_IMAGE_KEY = "asset";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AssignDialogResultCallback and read right after ShowDialog returns. It
        /// keeps the previous dialog's value until the callback overwrites it.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationUserAssetsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();

            // Both entries use the same system image and the same key string.
            _usedNodeImages = new TreeNodeImage[2]
                {
                   new TreeNodeImage(){Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1028),Key=ACCESS_USER_ASSET_FOLDER_IMAGE_KEY},
                   new TreeNodeImage(){Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1028),Key=ACCESS_USER_ASSET_ASSIGN_IMAGE_KEY}
                };
        }

        private void InitCommandStates()
        {
            this.AssignAccessUserAssetsCommandState = CommandState.Available;
        }

        private void BindCommands()
        {
            // The command is bound as a target, with execute and state-query handlers, and as a
            // source, so invoking it runs AssignAccessUserAssetsCommandExecuteHandler.
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand assignOrganizationOperatorCommand = commandManager.GetCommand(1027);
            this.CommandTargetBindings.AddBinding(assignOrganizationOperatorCommand, AssignAccessUserAssetsCommandExecuteHandler, AssignAccessUserAssetsCommandStateQueryHandler);
            this.CommandSourceAdapter.AddBinding(assignOrganizationOperatorCommand);
        }

        /// <summary>
        /// Forwards to the current state, so the effect depends on which state is active. If that
        /// state does not implement IRootOrganizationUserAssetsTreeNodeViewState, the as-cast
        /// yields null and the call throws.
        /// </summary>
        private void AssignAccessUserAssetsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (this.CurrentState as IRootOrganizationUserAssetsTreeNodeViewState).OnAssignAccessUserAssetsCommand();
            e.Handled = true;
        }

        private void AssignAccessUserAssetsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever the property holds: the constructor sets Available, and the public
            // setter can change it.
            e.CommandState = AssignAccessUserAssetsCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningAccessUserAssets = CreateOrganizationAssignAccessUserAssetViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAccessUserAssetViewState()
        {
            // The presenter passes itself as FSM, actions and command states, so the state drives
            // this object through those three interfaces.
            return new RootOrganizationUserAssetsTreeNodeViewAssigningAccessUserAssetState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationUserAssetsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = proxy.GetService<IRacsOrganizationsService>();
            try
            {
                // A null group id lists all of the organization's assets, while a value lists only
                // that group's assets. A null parent id makes the int cast throw, which the catch
                // turns into Error with LastException set.
                int organizationId = (int)this.View.GetParentNodeId();
                int? groupId = (int?)this.View.GetNodeId();
                List<OrganizationAccessUserAsset> usersAssets = groupId == null
                    ? racsOrganizationsService.GetUserAssets(organizationId).ToList()
                    : racsOrganizationsService.GetUserAssetsInOrganizationAccessUserGroup(groupId.Value, organizationId).ToList();

                // The folder node keeps only the asset count. The list itself is fetched again in
                // GetChildNodesDataFromDatasource.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.AccessUserAssetPlural,
                    ChildNodesCount = usersAssets.Count,
                    ParentIdentity = organizationId,
                    Id = groupId,
                    ImageKey = ACCESS_USER_ASSET_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationUserAssetsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (System.Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Assets are attached through the assign dialog, so the add dialog is not supported
            // here.
            throw new System.NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = proxy.GetService<IRacsOrganizationsService>();
            try
            {
                // LastAddedRowId comes from ShowModalAssigningAccessUserAssetsView after a
                // successful assign. NodeData is replaced with the new child's data before the
                // base call. On failure the base call is skipped and only LastException records
                // the exception.
                OrganizationAccessUserAsset organizationUserAsset = racsOrganizationsService.GetOrganizationUserAssetById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = organizationUserAsset.AssetUserFriendlyName,
                    ChildNodesCount = 0,
                    Id = organizationUserAsset.ID,
                    ImageKey = ACCESS_USER_ASSET_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IAccessUserAssetTreeNodeView),
                    ParentIdentity = (organizationUserAsset).OrganizationID
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (System.Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
            // this is folder -> does not have document view
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = proxy.GetService<IRacsOrganizationsService>();
            try
            {
                int organizationId = (int)this.View.GetParentNodeId();
                int? groupId = (int?)this.View.GetNodeId();
                var usersAssets = groupId == null
                    ? racsOrganizationsService.GetUserAssets(organizationId).ToList()
                    : racsOrganizationsService.GetUserAssetsInOrganizationAccessUserGroup(groupId.Value, organizationId).ToList();

                // Each asset becomes a leaf with ChildNodesCount 0 and the view's organization id
                // as its parent identity; for example, three assets yield a three-element array.
                ChildNodesData = usersAssets.ConvertAll(organizationUserAsset => new TreeNodeData()
                {
                    Caption = organizationUserAsset.AssetUserFriendlyName,
                    ChildNodesCount = 0,
                    Id = organizationUserAsset.ID,
                    ImageKey = ACCESS_USER_ASSET_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IOrganizationAccessUserAssetTreeNodeAssignView),
                    ParentIdentity = organizationId
                })
                    .ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (System.Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IRootOrganizationUserAssetsTreeNodeView View
        {
            get
            {
                return (IRootOrganizationUserAssetsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Refreshes through the current state before returning NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            (this.CurrentState as IBaseTreeNodeViewState).UpdateViewFromDatasource();
            return this.NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 2; }
        }

        public void OnAssignAccessUserAssetsCommand()
        {
            (this.CurrentState as IRootOrganizationUserAssetsTreeNodeViewState).OnAssignAccessUserAssetsCommand();
        }

        public AssignViewDialogResult ShowModalAssigningAccessUserAssetsView()
        {
            int? groupId = (int?)this.View.GetNodeId();
            int? organizationId = (int?)this.View.GetParentNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var assignAccessUserAssetPresenter = viewPresenterManager.CreatePresenterInstance
                    <IOrganizationAccessUserAssetAssignViewPresenter>(organizationId.ToString());
            // The result is read from _modalAssignViewResult once ShowDialog returns, so the
            // callback must have run by then. A null group or organization id is passed as 0.
            assignAccessUserAssetPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters()
            {
                GroupId = groupId.GetValueOrDefault(),
                OrganizationId = organizationId.GetValueOrDefault()
            });

            if (_modalAssignViewResult == AssignViewDialogResult.SuccessAssigned)
            {
                // Only the last of AssignedRowIds is kept, and Last throws if that sequence is
                // empty.
                LastAddedRowId = assignAccessUserAssetPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // The message is built from LastException, which the data-loading methods and
            // AddChildNodeAndSelectIt set when they fail.
            var errorText = Dratara.Infrastructure.Logging.ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        public CommandState AssignAccessUserAssetsCommandState
        {
            get;
            set;
        }

        public IRootTreeNodeViewState StateAssigningAccessUserAssets
        {
            get;
            private set;
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // Looked up from the server on every read, so a change to the system sort
                // parameter applies without recreating the presenter.
                IServerProxy proxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = proxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Caption;
            }
        }
    }
}
