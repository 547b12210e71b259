/*
 * Presents an organization's tree node that groups the alarm system virtual terminals assigned to
 * it, and lets the user assign more of them through a modal dialog. The constructor sets the
 * assign command's state, binds that command to handlers that forward it to the current state
 * object, and creates the assigning state object. Data methods take the organization id from the
 * view, fetch assignments from the organizations service obtained through the server proxy, and
 * fill NodeData or ChildNodesData. On failure they store the exception in LastException and return
 * Error. The assigning state calls back into ShowModalAssigningAlarmSystemVirtualTerminalsView and
 * ShowAssigningError, which use the dialog result field and LastException.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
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
    public class RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenter 
        : RootTreeNodeViewPresenter<IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeView>,
        IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenter, IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewEvents
    {
        /// <summary>
        /// Both keys hold the same string, and both images come from the same system object code,
        /// so folder nodes and assigned-terminal nodes share one image.
        /// </summary>
        private const string ALARM_SYSTEM_FOLDER_IMAGE_KEY = "alarm_system_terminal";
        private const string ALARM_SYSTEM_ASSIGN_IMAGE_KEY = "alarm_system_terminal";

        /// <summary>
        /// These codes go to the system image service, are returned as SystemObjectCode, and are
        /// used to look up the assign command in the command manager.
        /// </summary>
        private const short ALARM_SYSTEM_VIRTUAL_TERMINAL_SYSTEM_OBJECT_CODE = 2114;
        private const short ORGANIZATION_SYSTEM_OBJECT_CODE = 2;
        private const short ASSIGN_ALARM_SYSTEM_VIRTUAL_TERMINALS_COMMAND_CODE = 2289;

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AssignDialogResultCallback and read right after ShowDialog returns. It keeps
        /// the result of the last dialog between calls.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The command state is set before binding, so the state query handler, which just
            // returns the property, reports Active from the start. CreateStates passes this
            // presenter to the assigning state as FSM, actions and command states.
            InitCommandStates();
            BindCommands();

            CreateStates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(ALARM_SYSTEM_VIRTUAL_TERMINAL_SYSTEM_OBJECT_CODE), 
                    Key = ALARM_SYSTEM_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(ALARM_SYSTEM_VIRTUAL_TERMINAL_SYSTEM_OBJECT_CODE), 
                    Key = ALARM_SYSTEM_ASSIGN_IMAGE_KEY
                }

            };
        }

        private void InitCommandStates()
        {
            AssignAlarmSystemVirtualTerminalsCommandState = Dratara.Application.Commands.CommandState.Active;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();

            var assignAlarmSystemVirtualTerminalsCommand = commandManager.GetCommand(ASSIGN_ALARM_SYSTEM_VIRTUAL_TERMINALS_COMMAND_CODE);
            // The target binding gives the command its execute and state query handlers, and the
            // same command is also added to CommandSourceAdapter.
            CommandTargetBindings.AddBinding(assignAlarmSystemVirtualTerminalsCommand, AssignAlarmSystemVirtualTerminalsCommandExecuteHandler, AssignAlarmSystemVirtualTerminalsCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignAlarmSystemVirtualTerminalsCommand);
        }

        #region Handling commands

        /// <summary>
        /// Execution is delegated to the current state, so what the command does depends on which
        /// FSM state is active. The cast expects that state to implement
        /// IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewState.
        /// </summary>
        private void AssignAlarmSystemVirtualTerminalsCommandExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
        {
            (CurrentState as IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewState).OnAssignAlarmSystemVirtualTerminalsCommand();
            e.Handled = true;
        }

        private void AssignAlarmSystemVirtualTerminalsCommandStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            e.CommandState = AssignAlarmSystemVirtualTerminalsCommandState;
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// The idle state also receives this presenter in all three roles.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {

                // The view's node id serves as the organization id for the service call.
                var organizationId = (int)View.GetNodeId();
                var organizationAlarmSystemVirtualTerminals = organizationService.GetAssignedAlarmSystemVirtualTerminals(organizationId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AlarmSystemVirtualTerminalPlural,
                    ChildNodesCount = organizationAlarmSystemVirtualTerminals == null ? 0 : organizationAlarmSystemVirtualTerminals.Count,
                    Id = organizationId,
                    ImageKey = ALARM_SYSTEM_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }

        }

        /// <summary>
        /// Adding through a modal view is not supported on this node.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds NodeData for one assignment and lets the base add and select it. Here the view's
        /// node id is treated as the assignment id, not the organization id.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {

                var id = (int)View.GetNodeId();
                var alarmSystemVirtualTerminal = organizationService.GetOrganizationAlarmSystemVirtualTerminalById(id);

                NodeData = new TreeNodeData
                {
                    Caption = alarmSystemVirtualTerminal.AlarmSystemVirtualTerminal.Name.PrefixWith(alarmSystemVirtualTerminal.ID),
                    ChildNodesCount = 0,
                    Id = alarmSystemVirtualTerminal.ID,
                    ImageKey = ALARM_SYSTEM_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IAlarmSystemVirtualTerminalTreeNodeView),
                    ParentIdentity = alarmSystemVirtualTerminal.OrganizationID
                };

                base.AddChildNodeAndSelectIt();

            }
            catch (Exception ex)
            {
                // The exception is stored in LastException and is not rethrown.
                LastException = ex;
            }
        }

        /// <summary>
        /// Opening a document view from this node does nothing.
        /// </summary>
        public override void ShowDocumentView()
        {
            return;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {

                var organizationId = (int)View.GetNodeId();
                // ToList is needed because ConvertAll is a List method. Each assignment becomes a
                // leaf node whose parent identity is the organization id.
                var organizationAlarmSystemVirtalTerminals = organizationService.GetAssignedAlarmSystemVirtualTerminals(organizationId).ToList();

                ChildNodesData = organizationAlarmSystemVirtalTerminals.ConvertAll(alarmSystemVirtualTerminal => new TreeNodeData
                {
                    Caption = alarmSystemVirtualTerminal.AlarmSystemVirtualTerminal.Name.PrefixWith(alarmSystemVirtualTerminal.AlarmSystemVirtualTerminalID),
                    ChildNodesCount = 0,
                    Id = alarmSystemVirtualTerminal.ID,
                    ImageKey = ALARM_SYSTEM_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignView),
                    ParentIdentity = organizationId
                }).ToArray();

                return GetDataFromDatasourceResult.Success;

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Retyped view over the base View. The getter casts, so a base view of any other type
        /// throws InvalidCastException.
        /// </summary>
        public IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeView View
        {
            get { return (IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source first, so the returned NodeData
        /// reflects the latest fetch.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Reports the organization code, not the terminal code used for the images.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return ORGANIZATION_SYSTEM_OBJECT_CODE; }
        }

        public void OnAssignAlarmSystemVirtualTerminalsCommand()
        {
            (CurrentState as IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewState).OnAssignAlarmSystemVirtualTerminalsCommand();
        }

        /// <summary>
        /// Shows the assign dialog for this organization, passing the organization id both as the
        /// presenter instance parameter and as the dialog's Id. Returns the result that the
        /// callback stored.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAlarmSystemVirtualTerminalsView()
        {
            var organizationId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var realtimeView = viewPresenterManager.CreatePresenterInstance<IOrganizationAlarmSystemVirtualTerminalAssignViewPresenter>(organizationId.ToString());

            ((IDialogPresenter)realtimeView).ShowDialog(
                AssignDialogResultCallback,
                new AssignViewParameters { Id = organizationId },
                null);

            // Only a successful assign records a row id. Last() takes the final id in
            // AssignedRowIds and throws if that sequence is empty.
            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
                LastAddedRowId = realtimeView.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        /// <summary>
        /// The callback receives an object and casts it, so the dialog has to pass an
        /// AssignViewDialogResult.
        /// </summary>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // Builds the message from the standard assigning text and whatever LastException
            // holds, which in this class is set only by the data methods.
            var message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        #region Implementation of IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterCommandStates

        public Dratara.Application.Commands.CommandState AssignAlarmSystemVirtualTerminalsCommandState { get; set; }

        #endregion

        #region Implementation of IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewPresenterFSM

        /// <summary>
        /// Set once by CreateStates during construction, and the private setter keeps other code
        /// from replacing it.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningAlarmSystemVirtualTerminals { get; private set; }

        #endregion

        #region Implementation of IBaseTreeNodeViewPresenterActions

        protected override bool SortChildsByCaption
        {
            get
            {
                // Read on every access, so each sort check asks the server for the current sort
                // field. Only SortByField.Name turns on sorting by caption.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortBy = systemParametersService.GetNavigationTreeSortByField();

                return sortBy == SortByField.Name;
            }
        }

        #endregion

        #region States

        private void CreateStates()
        {
            StateAssigningAlarmSystemVirtualTerminals = CreateOrganizationAssignAlarmSystemVirtualTerminalViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAlarmSystemVirtualTerminalViewState()
        {
            return new RootOrganizationAlarmSystemVirtualTerminalsTreeNodeViewAssigningAlarmSystemVirtualTerminalstate(this, this, this);
        }

        #endregion

    }
}
