/*
 * Presents the tree node that lists the access points assigned to an organization. The constructor
 * enables the assign command, binds that command's handlers, creates the assigning state and
 * prepares the node images. Commands are forwarded to the current state object, which calls back
 * into this presenter, because this one object fills the state machine, actions and command states
 * roles. Node and child data come from the organizations service through the server proxy, and
 * failures are stored in LastException rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ImageService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public class RootOrganizationPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationPointsTreeNodeView>, IRootOrganizationPointsTreeNodeViewPresenter, IRootOrganizationPointsTreeNodeViewEvents, IRootOrganizationPointsTreeNodeViewPresenterActions, IRootOrganizationPointsTreeNodeViewPresenterCommandStates, IRootOrganizationPointsTreeNodeViewPresenterFSM
    {
        private const string ACCESS_POINT_FOLDER_IMAGE_KEY = "AccessPointFolder";
        private const string ACCESS_POINT_ASSIGN_IMAGE_KEY = "AccessPointAssign";

        /// <summary>
        /// Built once in the constructor, and the same array is returned on every GetUsedNodeImages
        /// call. Both entries hold the same image under different keys: the folder key marks the
        /// grouping node and the assign key marks its children.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public RootOrganizationPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // These run after the base constructor, so the command state, the bindings and the
            // assigning state all exist before any caller can query or run the command.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                        {
                            Image = (Image)GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.OrganizationPoint),
                            Key = ACCESS_POINT_FOLDER_IMAGE_KEY
                        },

                    new TreeNodeImage
                        {
                            Image = (Image)GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.OrganizationPoint),
                            Key = ACCESS_POINT_ASSIGN_IMAGE_KEY
                        }
                };
        }

        private void InitCommandStates()
        {
            AssignAccessPointsCommandState = CommandState.Enabled;
        }
        private void BindCommands()
        {
            Dratara.Application.Commands.CommandManager.ICommandManager serverCommandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            // The command is looked up by the organization point system object code, which is the
            // same code used for the node images.
            Dratara.Application.Commands.ICommand root_organization_points_assign = serverCommandManager.GetCommand((short)RacsSystemObjectCodes.OrganizationPoint);

            CommandTargetBindings.AddBinding(root_organization_points_assign, AssignAccessPointsCommandExecuteHandler, AssignAccessPointsCommandStateQueryHandler);
            
            // The same command instance is also added to the source adapter, alongside the target
            // binding above.
            CommandSourceAdapter.AddBinding(root_organization_points_assign);
        }

        /// <summary>
        /// Forwards the command to the current state. That state must implement both the points
        /// state and events interfaces, and what the command does depends on which state is
        /// current.
        /// </summary>
        private void AssignAccessPointsCommandExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
        {
            ((IRootOrganizationPointsTreeNodeViewEvents)(CurrentState as IRootOrganizationPointsTreeNodeViewState)).OnAssignAccessPointsCommand();

            e.Handled = true;
        }

        private void AssignAccessPointsCommandStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            // Reports the stored value, which InitCommandStates sets to Enabled. The handler never
            // derives it from the current state.
            e.CommandState = AssignAccessPointsCommandState;

            e.Handled = true;
        }

        private void CreateStates()
        {
            // Only the assigning state is created here. The idle state comes from the
            // CreateRootTreeNodeViewIdleState override.
            StateAssigningAccessPoints = CreateOrganizationAssignAccessPointViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAccessPointViewState()
        {
            // This presenter is passed as the state machine, the actions and the command states
            // alike.
            return new RootOrganizationPointsTreeNodeViewAssigningAccessPointState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationPointsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // Reading the node id happens inside the try, so a failure there also returns
                // Error.
                int organizationId = (int)View.GetNodeId();

                IList<OrganizationAccessPoint> points = service.GetPoints(organizationId);

                // A null list counts as zero children. For example, three assigned points give the
                // grouping node ChildNodesCount 3, and its Id is the organization id.
                NodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessPointPlural,
                        ChildNodesCount = points == null ? 0 : points.Count,
                        Id = organizationId,
                        ImageKey = ACCESS_POINT_FOLDER_IMAGE_KEY,
                        ViewType = typeof (IRootOrganizationPointsTreeNodeView)
                    };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;

                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Adding through a dialog is not offered for this node, and calling this method
            // throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the point with id LastAddedRowId, sets NodeData for it and lets the base add and
        /// select the node. On failure the exception is stored and the base is not called, so no
        /// node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                OrganizationAccessPoint organizationPoint = service.GetOrganizationPointById(LastAddedRowId);

                // This node's caption is prefixed with the organization point ID and its view type
                // is the access point view. Nodes built by GetChildNodesDataFromDatasource use the
                // access point ID and the assign view type instead.
                NodeData = new TreeNodeData
                    {
                        Caption = organizationPoint.AccessPoint.Name.PrefixWith(organizationPoint.ID),
                        ChildNodesCount = 0,
                        Id = organizationPoint.ID,
                        ImageKey = ACCESS_POINT_ASSIGN_IMAGE_KEY,
                        ViewType = typeof (IAccessPointTreeNodeView),
                        ParentIdentity = organizationPoint.OrganizationID
                    };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }

        public override void ShowDocumentView()
        {
          return;
        }

        /// <summary>
        /// Builds one child record per assigned point. Each record has no children of its own and
        /// has ParentIdentity set to the organization id. Any failure returns Error and leaves the
        /// exception in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                int organizationId = (int) View.GetNodeId();

                // Unlike the count in GetNodeDataFromDatasource, a null list is not treated as
                // empty here. ToList throws on it, and the catch then returns Error.
                List<OrganizationAccessPoint> points = service.GetPoints(organizationId).ToList();

                ChildNodesData = points.ConvertAll(organizationPoint => new TreeNodeData
                    {
                        Caption = organizationPoint.AccessPoint.Name.PrefixWith(organizationPoint.AccessPointID),
                        ChildNodesCount = 0,
                        Id = organizationPoint.ID,
                        ImageKey = ACCESS_POINT_ASSIGN_IMAGE_KEY,
                        ViewType = typeof (IOrganizationAccessPointTreeNodeAssignView),
                        ParentIdentity = organizationId
                    }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;

                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the points node view type, so users of this class get the typed
        /// view without casting.
        /// </summary>
        public new IRootOrganizationPointsTreeNodeView View 
        {
            get { return (IRootOrganizationPointsTreeNodeView) base.View; }
            set { base.View = value; }
        }
        /// <summary>
        /// Asks the current state to refresh from the datasource before returning NodeData, so the
        /// returned record reflects that refresh. The current state must implement
        /// IBaseTreeNodeViewState.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 2; }
        }
        /// <summary>
        /// Forwards to the current state in the same way as the command execute handler.
        /// </summary>
        public void OnAssignAccessPointsCommand()
        {
            ((IRootOrganizationPointsTreeNodeViewEvents)(CurrentState as IRootOrganizationPointsTreeNodeViewState)).OnAssignAccessPointsCommand();
        }

        /// <summary>
        /// Opens the assigning dialog for this organization. The organization id is passed both as
        /// the presenter instance parameter string and in the assign parameters.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessPointsView()
        {
            int organizationId = (int) View.GetNodeId();

            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IOrganizationAccessPointAssignViewPresenter presenter = presenterManager.CreatePresenterInstance<IOrganizationAccessPointAssignViewPresenter>(organizationId.ToString());

            presenter.ShowDialog(
                AssignDialogResultCallback,
                new AssignViewParameters
                    {
                        Id = organizationId
                    }, null);

            // The value is read from the field that the callback writes, so it matches this dialog
            // only if ShowDialog runs the callback before it returns.
            return _modalAssignViewResult;
        }
        
        /// <summary>
        /// Shared by ShowModalAssigningAccessPointsView and the dialog callback. It holds the last
        /// result the callback received.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        private void AssignDialogResultCallback(object result)
        {
            // The result must be a boxed AssignViewDialogResult, because any other type makes this
            // cast throw.
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }

        public void ShowAssigningError()
        {
            // Combines the standard assigning error text with LastException, so the message
            // reports the most recently stored failure.
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);

            View.ParentTreeView.ShowError(message);
        }

        /// <summary>
        /// Read by the command state query handler and set to Enabled in InitCommandStates.
        /// </summary>
        public CommandState AssignAccessPointsCommandState { get; set; }

        public IRootTreeNodeViewState StateAssigningAccessPoints { get; private set; }

        /// <summary>
        /// Queries the system parameters service through the server proxy on every read. It is true
        /// only when the configured sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService service = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = service.GetNavigationTreeSortByField();

                return (sortByField == SortByField.Name);
            }
        }
    }
}
