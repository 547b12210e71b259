/*
 * Presenter for the root tree node that lists the access doors assigned to one organization, using
 * the node's id as the organization id. The constructor sets the assign command's state, binds
 * that command, builds the assigning state and prepares the node images. Node and child data come
 * from IRacsOrganizationsService through the server proxy. Any exception is kept in LastException
 * instead of being rethrown. The assign command goes through the current state. The assigning
 * state then calls back into this presenter to show the modal dialog and report errors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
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
using Dratara.Domain.Core;
using System.Linq;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationDoorsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationDoorsTreeNodeView>, IRootOrganizationDoorsTreeNodeViewPresenter
    {
        #region Constants

        private const string ACCESS_DOOR_FOLDER_IMAGE_KEY = "AccessDoorFolder";
        private const string ACCESS_DOOR_ASSIGN_IMAGE_KEY = "AccessDoorAssign";

        #endregion Constants

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AssignDialogResultCallback and read by ShowModalAssigningAccessDoorsView. It
        /// keeps its value between calls.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        #region Constructor

        public RootOrganizationDoorsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            // The assigning state is created once here and reused each time the machine switches
            // to it.
            CreateStates();

            // Both entries use the same vector image. The two keys let the folder node and the
            // door child nodes name different ImageKey values.
            _usedNodeImages = new[]
                 {
                     new TreeNodeImage { Image = GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessDoor), Key = ACCESS_DOOR_FOLDER_IMAGE_KEY },
                     new TreeNodeImage {Image = GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessDoor), Key = ACCESS_DOOR_ASSIGN_IMAGE_KEY }
                 };
        }

        private void InitCommandStates()
        {
            // The state query handler reads this property at query time, so later changes to it
            // are reported without rebinding.
            AssignAccessDoorsCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // The command is looked up by a fixed numeric id. The same command object is then
            // bound as a target, for execute and state query, and as a source.
            ICommand assignAccessDoorsCommand = commandManager.GetCommand((short)1026);
            CommandTargetBindings.AddBinding(assignAccessDoorsCommand, AssignAccessDoorsCommandExecuteHandler, AssignAccessDoorsCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignAccessDoorsCommand);
        }

        /// <summary>
        /// Requires the current state to implement both IRootOrganizationDoorsTreeNodeViewState and
        /// the events interface; otherwise the cast or the call throws.
        /// </summary>
        private void AssignAccessDoorsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationDoorsTreeNodeViewEvents)(CurrentState as IRootOrganizationDoorsTreeNodeViewState)).OnAssignAccessDoorsCommand();
            e.Handled = true;
        }

        private void AssignAccessDoorsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAccessDoorsCommandState;
            e.Handled = true;
        }

        private void CreateStates()
		{
			StateAssigningAccessDoors = CreateOrganizationAssignAccessDoorViewState();
		}

        #endregion Constructor

        #region IRootOrganizationDoorsTreeNodeViewPresenter Members

        private IRootTreeNodeViewState CreateOrganizationAssignAccessDoorViewState()
        {
            // The presenter passes itself three times because it implements the state machine,
            // actions and command-state interfaces.
            return new RootOrganizationDoorsTreeNodeViewAssigningAccessDoorState(this, this, this);
        }

        #region Overrides of RootTreeNodeViewPresenter<IRootOrganizationDoorsTreeNodeView>

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationDoorsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                // The node id is cast to int and used as the organization id.
                int parentNodeId = (int)View.GetNodeId();

                var doors = organizationsService.GetDoors(parentNodeId);             

                // The caption is fixed, and only the child count depends on the data. For example,
                // 3 returned doors give ChildNodesCount 3, and a null result gives 0.
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.AccessDoorPlural(AccessControllerType.ASC),
                                   ChildNodesCount = doors == null ? 0 : doors.Count,
                                   Id = parentNodeId,
                                   ImageKey = ACCESS_DOOR_FOLDER_IMAGE_KEY,
                                   ViewType = typeof(IRootOrganizationDoorsTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // The exception is swallowed and kept so that a later error message, such as the
                // one from ShowAssigningError, can include it.
                LastException = e;

                return GetDataFromDatasourceResult.Fail;
            }
        }

        #region Overrides of TreeNodeViewPresenter<IRootOrganizationDoorsTreeNodeView>

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Children of this node are created by assignment, not by an add dialog.
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                // LastAddedRowId is looked up as an organization-door record id.
                OrganizationAccessDoor organizationAccessDoor = organizationsService.GetOrganizationDoorById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = organizationAccessDoor.AccessDoor.Name.PrefixWith(organizationAccessDoor.ID),
                    ChildNodesCount = 0,
                    Id = organizationAccessDoor.ID,
                    ImageKey = ACCESS_DOOR_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorTreeNodeView),
                    ParentIdentity = organizationAccessDoor.OrganizationID
                };

                // The base call runs only after NodeData holds the fetched door. If fetching
                // fails, the base call is skipped.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // There is no return value, so a failure is visible only through LastException.
                LastException = e;
            }
        }

        #endregion Overrides of TreeNodeViewPresenter<IRootOrganizationDoorsTreeNodeView>

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                int organizationId = (int)View.GetNodeId();

                // There is no null check here. A null result from GetDoors makes ToList throw, and
                // that is caught below and reported as Fail.
                List<OrganizationAccessDoor> organizationDoors = organizationsService.GetDoors(organizationId).ToList();

                // For example, a record with ID 5 and AccessDoorID 17 becomes a node with Id 5.
                // Its caption is the door name prefixed with 17, and its ParentIdentity is the
                // organization id.
                ChildNodesData = organizationDoors.ConvertAll(organizationDoor => new TreeNodeData
                            {
                                Caption = organizationDoor.AccessDoor.Name.PrefixWith(organizationDoor.AccessDoorID),
                                ChildNodesCount = 0,
                                Id = organizationDoor.ID,
                                ImageKey = ACCESS_DOOR_ASSIGN_IMAGE_KEY,
                                ViewType = typeof(IOrganizationAccessDoorTreeNodeAssignView),
                                ParentIdentity = organizationId
                            })
                        .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;

                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array instance built in the constructor on every call.
            return _usedNodeImages;
        }

        #endregion Overrides of RootTreeNodeViewPresenter<IRootOrganizationDoorsTreeNodeView>

        #endregion IRootOrganizationDoorsTreeNodeViewPresenter Members

        #region IRootOrganizationDoorsTreeNodeViewEvents Members
        
        /// <summary>
        /// Gives the base View typed access. The setter requires a value that also implements
        /// IRootTreeNodeView, or the cast throws.
        /// </summary>
        public IRootOrganizationDoorsTreeNodeView View
        {
            get
            {
                return (IRootOrganizationDoorsTreeNodeView)base.View;
            }
            set
            {
                base.View = (IRootTreeNodeView)value;
            }
        }

        #endregion IRootOrganizationDoorsTreeNodeViewEvents Members

        #region IRootOrganizationDoorsTreeNodeViewPresenterActions Members

        /// <summary>
        /// The current state refreshes the data before NodeData is returned, so CurrentState must
        /// implement IBaseTreeNodeViewState.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                return 2;
            }
        }

        #endregion IRootOrganizationDoorsTreeNodeViewPresenterActions Members

        #region Organization Assign Acsess Door

        /// <summary>
        /// Uses the same dispatch through the current state as the command's execute handler.
        /// </summary>
        public void OnAssignAccessDoorsCommand()
        {
            ((IRootOrganizationDoorsTreeNodeViewEvents)(CurrentState as IRootOrganizationDoorsTreeNodeViewState)).OnAssignAccessDoorsCommand();
        }

        public AssignViewDialogResult ShowModalAssigningAccessDoorsView()
        {
            // The organization id is passed twice: as the string run parameter when the dialog
            // presenter is created, and as Id in the dialog parameters.
            var organizationId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var organizationAccessDoorAssignViewPresenter = viewPresenterManager.CreatePresenterInstance<IOrganizationAccessDoorAssignViewPresenter>(organizationId.ToString());
            organizationAccessDoorAssignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = organizationId }, null);
            // Returns whatever the callback last stored. This reflects the dialog just shown only
            // if the callback runs before ShowDialog returns; otherwise it is the previous result.
            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            // The boxed result must be an AssignViewDialogResult, or the unboxing cast throws.
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // Uses the most recently recorded exception, which may come from an earlier operation.
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        #endregion Organization Assign Acsess Door
        public CommandState AssignAccessDoorsCommandState { get; set; }

        public IRootTreeNodeViewState StateAssigningAccessDoors { get; private set; }

        protected override bool SortChildsByCaption
        {
            get
            {
                // The sort setting is fetched from the server on every read of this property. It
                // yields true only when the configured field is Name.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }
    }
}
