/*
 * Presents the tree node that lists one organization's attendance zones, using the node's id as
 * the organization id for each IRacsOrganizationsService call made through the server proxy. The
 * node's own caption and child count, and each child node, are built from that service's results.
 * Command 2110 is bound so that executing it forwards to the current FSM state. In the assigning
 * state, this opens the assign dialog through ShowModalAssigningAttendanceZonesView. The dialog
 * result arrives through a callback, and after a save the last assigned row id becomes
 * LastAddedRowId. Data failures store the exception in LastException, which ShowAssigningError
 * turns into a message.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationAttendanceZonesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationAttendanceZonesTreeNodeView>, IRootOrganizationAttendanceZonesTreeNodeViewPresenter, IRootOrganizationAttendanceZonesTreeNodeViewEvents
    {
        private const string ATTENDANCE_ZONE_FOLDER_IMAGE_KEY = "attendance_zone";
        /// <summary>
        /// Both image keys hold the same string, so folder nodes and assigned-zone nodes resolve to
        /// the same image key.
        /// </summary>
        private const string ATTENDANCE_ZONE_ASSIGN_IMAGE_KEY = "attendance_zone";
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by AssignDialogResultCallback and read right after ShowDialog returns. If
        /// the callback is not invoked, the previous dialog's value is read again.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationAttendanceZonesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command states are set before the bindings, so the state query reports Enabled from
            // the start. CreateStates hands this presenter to the new state as its FSM, actions
            // and command states.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages =
                new[]
                {
                    new TreeNodeImage
                    {
                        Image =
                            (Image)
                                this.GetSystemImageService().GetRasterSystemObjectImage(1072), Key = ATTENDANCE_ZONE_FOLDER_IMAGE_KEY
                    },
                    new TreeNodeImage
                    {
                        Image =
                            (Image)
                                this.GetSystemImageService().GetRasterSystemObjectImage(1072), Key = ATTENDANCE_ZONE_ASSIGN_IMAGE_KEY
                    }
                };
        }

        #region Commands

        private void InitCommandStates()
        {
            // The setter is public through the command-states interface, so states can change this
            // value later, and the query handler reports whatever it holds.
            AssignAttendanceZonesCommandState = CommandState.Enabled;
        }
        private void BindCommands()
        {
            var cmdManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();

            // Registers execute and state-query handlers for the command, then adds the command to
            // the source adapter so it can be triggered from the UI.
            var assignAttendanceZonesCommand = cmdManager.GetCommand(2110);
            CommandTargetBindings.AddBinding(assignAttendanceZonesCommand, AssignAttendanceZonesCommandExecuteHandler,
                                             AssignAttendanceZonesCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignAttendanceZonesCommand);
        }

        #region Команды

        /// <summary>
        /// The cast throws InvalidCastException if the current state does not implement the events
        /// interface. The event is marked handled so no other target processes it.
        /// </summary>
        private void AssignAttendanceZonesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationAttendanceZonesTreeNodeViewEvents)CurrentState).OnAssignAttendanceZonesCommand();
            e.Handled = true;
        }

        private void AssignAttendanceZonesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAttendanceZonesCommandState;
            e.Handled = true;
        }

        #endregion Команды

        #endregion Commands

        #region FSM

        private void CreateStates()
        {
            // Only the assigning state is built here. The idle state comes from the overridden
            // factory that the base calls.
            StateAssigningAttendanceZones = CreateOrganizationAssignAttendanceZoneViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAttendanceZoneViewState()
        {
            return new RootOrganizationAttendanceZonesTreeNodeViewAssigningAttendanceZoneState(this, this, this);
        }
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationAttendanceZonesTreeNodeViewIdleState(this, this, this);
        }

        #endregion FSM

        #region Actions

        /// <summary>
        /// The child count comes from the same list that later fills the children. A null result
        /// gives 0, and four zones give a count of 4. Any service exception is stored and reported
        /// as Failure.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();

            var racsOrganizationsService = sp.GetService<IRacsOrganizationsService>();
            try
            {
                int organizationId = View.GetNodeId();
                var attendanceZones = racsOrganizationsService.GetAttendanceZones(organizationId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AttendanceZonePlural,
                    ChildNodesCount = attendanceZones == null ? 0 : attendanceZones.Count(),
                    Id = organizationId,
                    ImageKey = ATTENDANCE_ZONE_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationAttendanceZonesTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Adding is not offered on this node, so calling this always throws NotSupportedException.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the link record saved by the assign dialog (LastAddedRowId) and builds its node,
        /// with the parent set to the link's organization, before the base adds and selects it. On
        /// an exception, the error is only stored and no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();

            var racsOrganizationsService = sp.GetService<IRacsOrganizationsService>();
            try
            {
                var organizationAttendanceZone = racsOrganizationsService.GetOrganizationAttendanceZoneById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = organizationAttendanceZone.AttendanceZone.Name.PrefixWith(organizationAttendanceZone.ID),
                    ChildNodesCount = 0,
                    Id = organizationAttendanceZone.ID,
                    ImageKey = ATTENDANCE_ZONE_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IAttendanceZoneTreeNodeView),
                    ParentIdentity = organizationAttendanceZone.OrganizationID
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

        #region Getting helpers

        /// <summary>
        /// Each child's Id is the organization-zone link id, while its caption is prefixed with the
        /// attendance zone id. A null service result makes ToList throw ArgumentNullException,
        /// which is caught and reported as Failure.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();

            var racsOrganizationsService = sp.GetService<IRacsOrganizationsService>();
            try
            {
                int organizationId = View.GetNodeId();
                var attendanceZones = racsOrganizationsService.GetAttendanceZones(organizationId).ToList();
                ChildNodesData = attendanceZones.ConvertAll(organizationAttendanceZone => new TreeNodeData
                {
                    Caption = organizationAttendanceZone.AttendanceZone.Name.PrefixWith(organizationAttendanceZone.AttendanceZoneID),
                    ChildNodesCount = 0,
                    Id = organizationAttendanceZone.ID,
                    ImageKey = ATTENDANCE_ZONE_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IOrganizationAttendanceZoneTreeNodeAssignView),
                    ParentIdentity = organizationId
                }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        #endregion Getting helpers

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        
        #endregion Actions

        #region IRootTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the specific view type. The getter throws if the base view is
        /// of another type.
        /// </summary>
        public new IRootOrganizationAttendanceZonesTreeNodeView View
        {
            get { return (IRootOrganizationAttendanceZonesTreeNodeView)base.View; }
            set { base.View = value; }
        }
        /// <summary>
        /// Returns whatever NodeData holds after the current state's refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 2; }
        }

        #endregion IRootTreeNodeViewPresenter Members
        #region IRootOrganizationAttendanceZonesTreeNodeViewEvents Members

        public void OnAssignAttendanceZonesCommand()
        {
            ((IRootOrganizationAttendanceZonesTreeNodeViewEvents)CurrentState).OnAssignAttendanceZonesCommand();
        }

        #endregion IRootOrganizationAttendanceZonesTreeNodeViewEvents Members
        #region IRootOrganizationAttendanceZonesTreeNodeViewPresenterActions Members

        /// <summary>
        /// The dialog presenter is keyed by the organization id string and receives the same id as
        /// its Id parameter. After a save, the last of AssignedRowIds is kept: ids [7, 9] give 9,
        /// and an empty list makes Last throw InvalidOperationException.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAttendanceZonesView()
        {
            var organizationId = (int)View.GetNodeId();
            var vpm = Services.GetService<IViewPresenterManager>();
            var viewPresenter = vpm.CreatePresenterInstance<IOrganizationAttendanceZoneAssignViewPresenter>(organizationId.ToString());
            viewPresenter.ShowDialog(AssignDialogResultCallback, new Dratara.Application.Presenters.StandardView.Core.AssignViewParameters { Id = organizationId }, null);

            if (_modalAssignViewResult == AssignViewDialogResult.Saved)
            {
                LastAddedRowId = viewPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Combines the standard assigning-error text with LastException and shows it in the parent
        /// tree view.
        /// </summary>
        public void ShowAssigningError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        #endregion IRootOrganizationAttendanceZonesTreeNodeViewPresenterActions Members
        #region IRootOrganizationAttendanceZonesTreeNodeViewPresenterCommandStates Members

        public CommandState AssignAttendanceZonesCommandState { get; set; }

        #endregion IRootOrganizationAttendanceZonesTreeNodeViewPresenterCommandStates Members
        #region IRootOrganizationAttendanceZonesTreeNodeViewPresenterFSM Members

        public IRootTreeNodeViewState StateAssigningAttendanceZones { get; private set; }

        #endregion IRootOrganizationAttendanceZonesTreeNodeViewPresenterFSM Members
        #region IRootOrganizationAttendanceZonesTreeNodeViewPresenter Members

        /// <summary>
        /// Queries the server's system parameters on every read. Children are sorted by caption
        /// only when the configured sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy sp = Services.GetService<IServerProxy>();

                var racsSystemParametersService = sp.GetService<ISystemParametersService>();

                SortByField sortByField = racsSystemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }
        #endregion IRootOrganizationAttendanceZonesTreeNodeViewPresenter Members
    }
}
