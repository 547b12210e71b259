/*
 * Presents the tree node that lists an organization's access zones. It loads the node's own data
 * and its child nodes from the organizations service behind the server proxy, supplies two image
 * keys and binds an assign-access-zones command. The presenter also acts as the state machine, the
 * actions and the command-state object for the states it creates, so those states call back into
 * it. The command is forwarded to the current state, and the assigning state opens the modal
 * dialog through ShowModalAssigningAccessZonesView. Data-loading failures are caught and kept in
 * LastException, which ShowAssigningError later turns into the message shown by the parent tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using ExceptionHelper = Dratara.Infrastructure.Logging.ExceptionHelper;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationZonesTreeNodeViewPresenter
        :
        RootTreeNodeViewPresenter<IRootOrganizationZonesTreeNodeView>,
        IRootOrganizationZonesTreeNodeViewPresenter
    {
        /// <summary>
        /// Both keys are given the same Organization vector image. The folder key marks this node,
        /// and the assign key marks the zone nodes beneath it.
        /// </summary>
        private const string ACCESS_ZONE_FOLDER_IMAGE_KEY = "AccessZoneFolder";
        private const string ACCESS_ZONE_ASSIGN_IMAGE_KEY = "AccessZoneAssign";

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AssignDialogResultCallback and read back by ShowModalAssigningAccessZonesView
        /// after the dialog call returns.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationZonesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {            
            // The command state is set before BindCommands registers the state-query handler that
            // reports it.
            InitCommandStates();
            BindCommands();
            CreateStates();
                         
            _usedNodeImages = new []
                {
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.Organization), 
                            Key = ACCESS_ZONE_FOLDER_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.Organization), 
                            Key = ACCESS_ZONE_ASSIGN_IMAGE_KEY
                        }
                };
        }

        private void InitCommandStates()
        {
            AssignAccessZonesCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // The assign command is looked up by its numeric identifier. It is bound both as a
            // target, with execute and state-query handlers, and as a source.
            var assignAccessZonesCommand = commandManager.GetCommand(1033);
            CommandTargetBindings.AddBinding(assignAccessZonesCommand, AssignAccessZonesCommandExecuteHandler, AssignAccessZonesCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignAccessZonesCommand);
        }

        private void AssignAccessZonesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationZonesTreeNodeViewEvents) CurrentState).OnAssignAccessZonesCommand();
            e.Handled = true;
        }

        private void AssignAccessZonesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored AssignAccessZonesCommandState, which starts as Enabled and can be
            // changed through its public setter.
            e.CommandState = AssignAccessZonesCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningAccessZones = CreateOrganizationAssignAccessZoneViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAccessZoneViewState()
        {
            // The presenter is passed as FSM, actions and command states alike, so the state's
            // transitions and dialog calls come back to this object.
            return new RootOrganizationZonesTreeNodeViewAssigningAccessZoneState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationZonesTreeNodeViewIdleState(this, this, this);
        }

        #region Implementation of IRootOrganizationZonesTreeNodeViewPresenter

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IRacsOrganizationsService service = serverProxyService.GetService<IRacsOrganizationsService>();
            try
            {
                // The node id is cast to int and used as the organization id. A null zone list
                // counts as zero children. Any exception, including a failed cast, is stored in
                // LastException and reported as Error.
                var organizationId = (int) View.GetNodeId();
                IList<OrganizationAccessZone> organizationZones = service.GetZones(organizationId);
                NodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessZonePlural,
                        ChildNodesCount = organizationZones == null ? 0 : organizationZones.Count,
                        Id = organizationId,
                        ImageKey = ACCESS_ZONE_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootOrganizationZonesTreeNodeView)
                    };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Adding through a dialog is not offered for this node, so this call always throws
            // NotSupportedException.
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IRacsOrganizationsService organizationsService = serverProxyService.GetService<IRacsOrganizationsService>();
            try
            {
                // Fetches the zone link whose id is in LastAddedRowId and builds its node data
                // before the base class adds and selects the child. If fetching or building fails,
                // the base call is skipped and only LastException is set, so nothing is added and
                // no error is shown here.
                OrganizationAccessZone organizationZone = organizationsService.GetOrganizationZoneById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = organizationZone.AccessZone.Name.PrefixWith(organizationZone.ID),
                    ChildNodesCount = 0,
                    Id = organizationZone.ID,
                    ImageKey = ACCESS_ZONE_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneTreeNodeView),
                    ParentIdentity = organizationZone.OrganizationID
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Showing a document view does nothing for this node.
        /// </summary>
        public override void ShowDocumentView() {}

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IRacsOrganizationsService service = serverProxyService.GetService<IRacsOrganizationsService>();
            try
            {
                var organizationId = (int)View.GetNodeId();
                // A null result from GetZones makes ToList throw ArgumentNullException, which the
                // catch turns into Error. Each zone becomes a leaf node with its
                // OrganizationAccessZone ID as Id, captioned with the zone name prefixed by
                // AccessZoneID, and parented to the organization id.
                List<OrganizationAccessZone> organizationZones = service.GetZones(organizationId).ToList();
                ChildNodesData = organizationZones.ConvertAll(organizationZone => new TreeNodeData
                    {
                        Caption = organizationZone.AccessZone.Name.PrefixWith(organizationZone.AccessZoneID),
                        ChildNodesCount = 0,
                        Id = organizationZone.ID,
                        ImageKey = ACCESS_ZONE_ASSIGN_IMAGE_KEY,
                        ViewType = typeof (IOrganizationAccessZoneTreeNodeAssignView),
                        ParentIdentity = organizationId
                    }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Every call returns the same array built in the constructor, so all callers share one
            // instance.
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of IRootOrganizationZonesTreeNodeViewPresenter

        public new IRootOrganizationZonesTreeNodeView View
        {
            // Hides the base View with the typed interface. The getter casts, so a base view of
            // another type throws InvalidCastException when read.
            get { return (IRootOrganizationZonesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 2; }
        }

        #endregion

        #region Implementation of IRootOrganizationZonesTreeNodeViewPresenterActions

        public void OnAssignAccessZonesCommand()
        {
            ((IRootOrganizationZonesTreeNodeViewEvents)CurrentState).OnAssignAccessZonesCommand();
        }

        public AssignViewDialogResult ShowModalAssigningAccessZonesView()
        {
            // The node id serves twice: as text when creating the assign presenter, and as the Id
            // in the dialog parameters.
            var organizationZoneId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IOrganizationAccessZoneAssignViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IOrganizationAccessZoneAssignViewPresenter>(organizationZoneId.ToString());

            presenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters { Id = organizationZoneId },
                null);

            // The result is the value the callback stored. It reflects this dialog only if
            // ShowDialog runs the callback before returning; otherwise the value from an earlier
            // call, or the field's default, is returned.
            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            // Unboxes the callback result; a value that is not an AssignViewDialogResult throws
            // InvalidCastException.
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }

        public void ShowAssigningError()
        {
            // Combines the standard assigning message with whatever exception LastException holds
            // at that moment, then shows it through the parent tree view.
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        #endregion

        #region Implementation of IRootOrganizationZonesTreeNodeViewPresenterCommandStates

        public CommandState AssignAccessZonesCommandState
        {
            get;
            set;
        }

        #endregion

        #region Implementation of IRootOrganizationZonesTreeNodeViewPresenterFSM

        public IRootTreeNodeViewState StateAssigningAccessZones
        {
            get;
            private set;
        }

        #endregion

        #region Implementation of RootTreeNodeViewPresenter

        protected override bool SortChildsByCaption
        {
            get
            {
                // The sort field is fetched from the system parameters service on every read of
                // this property. Children are sorted by caption only when the configured field is
                // Name.
                IServerProxy serverProxyService = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxyService.GetService<ISystemParametersService>();
                SortByField treeSortField = systemParametersService.GetNavigationTreeSortByField();
                return treeSortField == SortByField.Name;
            }
        }

        #endregion
    }
}
