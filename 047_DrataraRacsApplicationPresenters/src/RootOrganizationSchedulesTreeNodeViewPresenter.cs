/*
 * Presents the tree node that groups an organization's schedules. Its command is bound to the
 * current state, and its state machine gains an assigning state. Node and child data are loaded
 * from the organizations service, with failures recorded in LastException. The presenter acts as
 * the FSM, the actions and the command states for its own states. Assigning runs a modal dialog:
 * its callback stores the result, and after a success the last assigned row id is kept. The add
 * child node step then reads that row id to build and select the new node.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationSchedulesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationSchedulesTreeNodeView>, IRootOrganizationSchedulesTreeNodeViewPresenter, IRootOrganizationSchedulesTreeNodeViewEvents
    {
        private const string SCHEDULE_FOLDER_IMAGE_KEY = "scheduler";
        private const string SCHEDULE_ASSIGN_IMAGE_KEY = "scheduler_grey";

        /// <summary>
        /// Built once in the constructor and handed out as the same array instance by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AssignDialogResultCallback and read by ShowModalAssigningSchedulesView. It
        /// keeps its last value between dialogs.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationSchedulesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command state, command binding and state creation run first. The node images are
            // built last.
            InitCommandStates();

            BindCommands();

            CreateStates();

            // Both entries hold the same raster image and differ only in key, so folder and
            // assigned nodes look alike.
            _usedNodeImages = new[]
                           {
                               new TreeNodeImage
                               {
                                   Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1036, null),
                                   Key = SCHEDULE_FOLDER_IMAGE_KEY
                               },
                               new TreeNodeImage
                               {
                                   Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1036, null),
                                   Key = SCHEDULE_ASSIGN_IMAGE_KEY
                               },
                           };
        }

        #region Command states init

        private void InitCommandStates()
        {
            // The assign command starts enabled. The public setter lets states change it later.
            AssignSchedulesCommandState = CommandState.Enabled;
        }

        public CommandState AssignSchedulesCommandState { get; set; }

        #endregion // Command states init

        /// <summary>
        /// Hides the base View with a typed one. The getter cast throws if base.View holds another
        /// view type.
        /// </summary>
        public new IRootOrganizationSchedulesTreeNodeView View
        {
            get { return (IRootOrganizationSchedulesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #region Command bindings

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            var assignSchedulesCommand = commandManager.GetCommand(1036);
            // Links the command to an execute handler and a state query handler. The command is
            // then also registered with the command source adapter.
            CommandTargetBindings.AddBinding(assignSchedulesCommand,
                                             AssignSchedulesCommandExecuteHandler,
                                             AssignSchedulesCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignSchedulesCommand);
        }

        /// <summary>
        /// Forwards to the current state, which must implement
        /// IRootOrganizationSchedulesTreeNodeViewState. Otherwise the as cast gives null and the
        /// call throws. The event is then marked handled.
        /// </summary>
        private void AssignSchedulesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootOrganizationSchedulesTreeNodeViewState).OnAssignSchedulesCommand();

            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored AssignSchedulesCommandState for every query.
        /// </summary>
        private void AssignSchedulesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignSchedulesCommandState;
            e.Handled = true;
        }

        #endregion // Command bindings

        #region FSM specified

        private void CreateStates()
        {
            StateAssigningSchedules = CreateOrganizationAssignScheduleViewState();
        }

        public IRootTreeNodeViewState StateAssigningSchedules { get; private set; }

        private IRootTreeNodeViewState CreateOrganizationAssignScheduleViewState()
        {
            // The presenter passes itself three times: as the FSM, the actions and the command
            // states.
            return new RootOrganizationSchedulesTreeNodeViewAssigningScheduleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationSchedulesTreeNodeViewIdleState(this, this, this);
        }

        #endregion // FSM specified

        #region TreeView specified

        /// <summary>
        /// The node id is the organization id. The caption is the plural schedule name, and the
        /// child count is the number of schedules, with a null result counted as 0. On any
        /// exception NodeData is left unchanged, the exception is kept in LastException, and Error
        /// is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                var organizationId = (int)View.GetNodeId();
                var schedules = racsOrganizationsService.GetSchedules(organizationId);
                NodeData = new TreeNodeData
                           {
                               Caption = SystemObjectNames.SchedulePlural,
                               ChildNodesCount = schedules == null ? 0 : schedules.Count,
                               Id = organizationId,
                               ImageKey = SCHEDULE_FOLDER_IMAGE_KEY,
                               ViewType = typeof(IRootOrganizationSchedulesTreeNodeView)
                           };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Adding is not supported for this node. Only assigning through the dialog is.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds the new child from the organization schedule with id LastAddedRowId, then lets
        /// the base class add and select it. Exceptions are recorded in LastException and not
        /// rethrown, so a failure adds no node.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {

                var organizationSchedule = racsOrganizationsService.GetOrganizationScheduleById(LastAddedRowId);
                NodeData = new TreeNodeData
                           {
                               Caption = organizationSchedule.ScheduleName,
                               ChildNodesCount = 0,
                               Id = organizationSchedule.ID,
                               ImageKey = SCHEDULE_ASSIGN_IMAGE_KEY,
                               ViewType = typeof(IScheduleTreeNodeView),
                               ParentIdentity = organizationSchedule.OrganizationID,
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
        }

        public override short SystemObjectCode
        {
            get { return 2; }
        }

        /// <summary>
        /// Unlike GetNodeDataFromDatasource, a null schedule list makes ToList throw, so it ends in
        /// the catch with an Error result.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                var organizationId = (int)View.GetNodeId();
                var schedules = racsOrganizationsService.GetSchedules(organizationId).ToList();

                // Each child gets a caption from ScheduleName passed through PrefixWith with
                // ScheduleID. Its Id is the organization schedule record's ID, and its parent is
                // the organization.
                ChildNodesData = schedules.ConvertAll(organizationSchedule => new TreeNodeData
                {
                    Caption = organizationSchedule.ScheduleName.PrefixWith(organizationSchedule.ScheduleID),
                    ChildNodesCount = 0,
                    Id = organizationSchedule.ID,
                    ImageKey = SCHEDULE_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IOrganizationScheduleTreeNodeAssignView),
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
        /// Lets the current state refresh from the datasource first. Whatever NodeData then holds
        /// is returned, which may be the previous value if the state did not reload.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion

        #region IRootOrganizationSchedulesTreeNodeViewPresenter Members

        #region IRootOrganizationSchedulesTreeNodeViewPresenterEvents Members

        /// <summary>
        /// Same dispatch as the command execute handler: the current state must implement the
        /// schedules state interface.
        /// </summary>
        public void OnAssignSchedulesCommand()
        {
            (CurrentState as IRootOrganizationSchedulesTreeNodeViewState).OnAssignSchedulesCommand();
        }

        #endregion // IRootOrganizationSchedulesTreeNodeViewPresenterEvents Members

        #region IRootOrganizationSchedulesTreeNodeViewPresenterActions Members

        public AssignViewDialogResult ShowModalAssigningSchedulesView()
        {
            // The organization id is both the key for the new dialog presenter and the Id in its
            // parameters.
            var organizationId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var schedulePresenter = viewPresenterManager.CreatePresenterInstance<IOrganizationScheduleAssignViewPresenter>(organizationId.ToString());

            schedulePresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = organizationId }, null);

            // The result is read right after ShowDialog returns, so the callback must have run by
            // then. Otherwise the value left from an earlier dialog is used.
            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
                // When several schedules were assigned, only the last row id is kept. Last()
                // throws if AssignedRowIds is empty.
                LastAddedRowId = schedulePresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            // Unboxes the dialog result into the enum. A value of another type makes the cast
            // throw.
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // Combines the standard assigning error text with LastException and shows it on the
            // parent tree view.
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        #endregion // IRootOrganizationSchedulesTreeNodeViewPresenterActions Members

        #endregion // IRootOrganizationSchedulesTreeNodeViewPresenter Members

        /// <summary>
        /// Queries the system parameters service on every read. Children are sorted by caption only
        /// when the configured sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }
    }
}
