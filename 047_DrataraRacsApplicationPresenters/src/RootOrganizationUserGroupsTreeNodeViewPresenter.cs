/*
 * Presents the tree node that lists an organization's access user groups. It loads the node's own
 * data and its top-level child groups from the organizations service. It binds the assign command
 * so that both the execute and the forwarding method go to whichever state is current, idle or
 * assigning. ShowModalAssigningAccessUserGroupsView runs the assign dialog, captures its result
 * through a callback, and records the last assigned group. The assigning state then reads
 * LastAssignedGroupHasParent and LastAssignedGroupID and calls
 * ChangeFocusedNodeToLastAssignedGroup or AddChildNodeAndSelectIt, so those members depend on a
 * successful dialog run first. Load failures are kept in LastException for error display.
 */
#region Using Directives

using System;
using System.Collections.Generic;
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
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserGroupsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationUserGroupsTreeNodeView>,
        IRootOrganizationUserGroupsTreeNodeViewPresenter, IRootOrganizationUserGroupsTreeNodeViewEvents
    {
        #region CommandStates

        /// <summary>
        /// AssignAccessUserGroupsCommandStateQueryHandler returns this value when the command
        /// manager asks for the command's state. InitCommandStates starts it as Disabled.
        /// </summary>
        public CommandState AssignAccessUserGroupsCommandState { get; set; }

        #endregion

        #region RootTreeNodeViewPresenterState Members

        /// <summary>
        /// Built once by CreateStates in the constructor. It is the state object the presenter
        /// switches to while the assign dialog runs.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningAccessUserGroups { get; private set; }

        #endregion

        private const string ACCESS_USER_GROUP_FOLDER_IMAGE_KEY = "group";
        private const string ACCESS_USER_GROUP_ASSIGN_IMAGE_KEY = "group";
        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages. Nodes pick their
        /// image by the key in ImageKey.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AssignDialogResultCallback during the modal dialog and read straight after
        /// ShowDialog returns.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        private int _lastAssignedGroupID;
        private bool _lastAssignedGroupHasParent;
        /// <summary>
        /// Set only when the assign dialog succeeds. LastAssignedGroupID reads its ID, so a
        /// successful assign must come before that call.
        /// </summary>
        private AccessUserGroup _lastAssignedAccessUserGroup;
        #region Constructors

        public RootOrganizationUserGroupsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command state is set before the command is bound, so any state query answered
            // through the binding gets Disabled from the start.
            InitCommandStates();
            BindCommands();
            CreateStates();
            // Both entries use the AccessUserGroup system image, one under the folder key and one
            // under the assign key.
            _usedNodeImages = new[] {
                new TreeNodeImage { Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(
                    (short)SystemObjectCodes.AccessUserGroup), Key = ACCESS_USER_GROUP_FOLDER_IMAGE_KEY },
                new TreeNodeImage { Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(
                    (short) SystemObjectCodes.AccessUserGroup), Key = ACCESS_USER_GROUP_ASSIGN_IMAGE_KEY } };
        }

        #endregion

        #region Private CommandState methods for Command Binds

        private void InitCommandStates()
        {
            AssignAccessUserGroupsCommandState = CommandState.Disabled;
        }
        
        #endregion

        #region Private Command Handlers

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var assignAccessUserGroupsCmd = commandManager.GetCommand((short) RootTreeNodeViewCommands.AssignAccessUserGroupsToOrganization);

            // Executing the command forwards to the current state. A state query answers from
            // AssignAccessUserGroupsCommandState.
            CommandTargetBindings.AddBinding(assignAccessUserGroupsCmd, AssignAccessUserGroupsCommandExecuteHandler, AssignAccessUserGroupsCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignAccessUserGroupsCmd);
        }

        private void AssignAccessUserGroupsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationUserGroupsTreeNodeViewEvents) (this.CurrentState as IRootOrganizationUserGroupsTreeNodeViewState)).OnAssignAccessUserGroupsCommand();
            e.Handled = true;

        }

        private void AssignAccessUserGroupsCommandStateQueryHandler(
            object sender, CommandStateEventArgs e) {
            e.CommandState = AssignAccessUserGroupsCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningAccessUserGroups = CreateOrganizationAssignAccessUserGroupViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAccessUserGroupViewState()
        {
            // The presenter passes itself three times, as state machine, actions and command
            // states, so the state drives this same object.
            return new RootOrganizationUserGroupsTreeNodeViewAssigningAccessUserGroupState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationUserGroupsTreeNodeViewIdleState(this, this, this);
        }

        #endregion

        #region Public Database CRUD Methods

        /// <summary>
        /// The parent node ID is used as the organization ID. With no node ID, every group of the
        /// organization is fetched. With a node ID, only the groups assigned to that group in the
        /// organization are fetched.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try {
                var parentNodeId = (int) View.GetParentNodeId();
                var nodeId = (int?) View.GetNodeId();

                var userGroups = nodeId == null
                    ? racsOrganizationsService.GetUserGroups(parentNodeId).ToList()
                    : racsOrganizationsService.GetUserGroupsInOrganizationAssignedToGroup((int)nodeId, parentNodeId).ToList();                

                // ChildNodesCount is the full list count, including nested groups.
                // GetChildNodesDataFromDatasource, by contrast, keeps only top-level groups as
                // children.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserGroupPlural,
                    ChildNodesCount = userGroups.Count,
                    ParentIdentity = parentNodeId,
                    Id = nodeId,
                    ImageKey = ACCESS_USER_GROUP_FOLDER_IMAGE_KEY,
                    ViewType = typeof (IRootOrganizationUserGroupsTreeNodeView),
                    Entity = userGroups
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Any failure is stored for ShowAssigningError, and NodeData keeps its previous
                // value.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Groups join this node only through the assign dialog, not through an add view.
            throw new NotSupportedException();
        }

        /// <summary>
        /// LastAddedRowId comes from ShowModalAssigningAccessUserGroupsView as the ID of the last
        /// assigned organization-group record. That record is fetched to build the node before the
        /// base adds and selects it.
        /// </summary>
        public override void AddChildNodeAndSelectIt() {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try {
                var userGroup = racsOrganizationsService.GetOrganizationUserGroupById(LastAddedRowId);

                NodeData = new TreeNodeData {
                    Caption = userGroup.AccessUserGroupUserFriendlyName,
                    ChildNodesCount = 1, //unknown to avoid ExpandButton hiding.
                    Id = userGroup.AccessUserGroupID,
                    ImageKey = ACCESS_USER_GROUP_ASSIGN_IMAGE_KEY,
                    ViewType = typeof (IOrganizationAccessUserGroupTreeNodeAssignView),
                    ParentIdentity = userGroup.OrganizationID,
                    Entity = userGroup
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex) {
                // On failure the base add is never reached, so no node is added and the exception
                // is kept in LastException.
                LastException = ex;
            }
        }

        #endregion

        #region IRootTreeNodeViewPresenter Members

        /// <summary>
        /// This node has no document view, so the call does nothing.
        /// </summary>
        public override void ShowDocumentView() {}

        #endregion

        #region RootTreeNodeViewPresenter Members

        /// <summary>
        /// The parent node ID is the organization ID. ChildNodesCount is set to 1 for each group so
        /// the expand button stays visible.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try {
                var organizationId = (int) View.GetParentNodeId();

                // Only groups without a ParentID become direct children; nested groups appear
                // under their parent group. For example, A with no parent, B under A and C with no
                // parent give the children A and C.
                var userGroups = racsOrganizationsService.GetUserGroups(organizationId).
                    Where(group => !group.AccessUserGroup.ParentID.HasValue).ToList();                

                ChildNodesData = userGroups.ConvertAll(organizationUserGroup => new TreeNodeData {
                    Caption = organizationUserGroup.AccessUserGroupUserFriendlyName,
                    ChildNodesCount = 1, //unknown to avoid ExpandButton hiding.
                    Id = organizationUserGroup.AccessUserGroupID,
                    ImageKey = ACCESS_USER_GROUP_ASSIGN_IMAGE_KEY,
                    ViewType = typeof (IOrganizationAccessUserGroupTreeNodeAssignView),
                    ParentIdentity = organizationId,
                    Entity = organizationUserGroup
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex) {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        
        #endregion

        #region IRootOrganizationUserGroupsTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the typed interface. The getter casts the base view, so the
        /// view assigned must implement IRootOrganizationUserGroupsTreeNodeView.
        /// </summary>
        public new IRootOrganizationUserGroupsTreeNodeView View {
            get { return ((IRootOrganizationUserGroupsTreeNodeView)base.View); }
            set { base.View = (IRootTreeNodeView)value; }
        }

        /// <summary>
        /// Refreshes the data through the current state before returning it, so the result reflects
        /// the datasource at the time of the call.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 2; }
        }
        #endregion




        /// <summary>
        /// Forwards the same way as the command execute handler, letting the current state decide.
        /// </summary>
        public void OnAssignAccessUserGroupsCommand() {
            ((IRootOrganizationUserGroupsTreeNodeViewEvents) (this.CurrentState as IRootOrganizationUserGroupsTreeNodeViewState)).OnAssignAccessUserGroupsCommand();

        }

        /// <summary>
        /// A missing node ID, as on the folder node itself, is passed to the dialog as group 0. The
        /// assign presenter instance is created with the organization ID as its run parameter.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessUserGroupsView() {
            var groupId = (int?) View.GetNodeId();
            var organizationId = (int?) View.GetParentNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var organizationUserGroupAssignViewPresenter = viewPresenterManager.
                CreatePresenterInstance<IOrganizationAccessUserGroupAssignViewPresenter>(organizationId.ToString());

            organizationUserGroupAssignViewPresenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters {
                    GroupId = groupId ?? 0,
                    OrganizationId = organizationId ?? 0
                });

              // Only the last entry in LastAssignedObjects is used. Its ID becomes LastAddedRowId
              // for AddChildNodeAndSelectIt, and its AccessUserGroupID is fetched to find out
              // whether the group has a parent.
              if (_modalAssignViewResult == AssignViewDialogResult.Success) {
                  LastAddedRowId = organizationUserGroupAssignViewPresenter.LastAssignedObjects.Last().ID;
                  var serverProxy = Services.GetService<IServerProxy>();
                  var accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
                  _lastAssignedAccessUserGroup = accessUserGroupProxyService.GetById(organizationUserGroupAssignViewPresenter.LastAssignedObjects.Last().AccessUserGroupID);
                  _lastAssignedGroupHasParent = _lastAssignedAccessUserGroup.ParentID.HasValue;
              }

              return _modalAssignViewResult;
        }
        public bool LastAssignedGroupHasParent() {
            return _lastAssignedGroupHasParent;
        }
        public int LastAssignedGroupID
        {
            get { return _lastAssignedAccessUserGroup.ID; }
        }
        public void ChangeFocusedNodeToLastAssignedGroup() {
            ChangeFocusedGroupNode(_lastAssignedAccessUserGroup);
        }

        /// <summary>
        /// Walks the ParentID chain to collect ancestor IDs nearest first, then reverses them so
        /// the root comes first. It expands this node, then for each ancestor focuses it and calls
        /// Collapse followed by Expand, and finally focuses the group itself. For example, group 7
        /// under 4, which is under top-level 2, collects [4,2], reverses it to [2,4], and ends on
        /// 7. The wait dialog is closed on both the success and the exception path, and exceptions
        /// are only logged.
        /// </summary>
        private void ChangeFocusedGroupNode(AccessUserGroup group) {
            var serverProxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();

            try {

                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle);

                var groupIdParents = new List<int>();
                var loopGroup = accessUserGroupProxyService.GetById(group.ID);
                // The walk also stops if a lookup returns null.
                while (loopGroup != null && loopGroup.ParentID.HasValue) {

                    groupIdParents.Add(loopGroup.ParentID.Value);
                    loopGroup = accessUserGroupProxyService.GetById(loopGroup.ParentID.Value);

                }
                Expand();
                groupIdParents.Reverse();
                foreach (var groupIdParent in groupIdParents) {

                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(OrganizationAccessUserGroup), groupIdParent);
                    Collapse();
                    Expand();

                }
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(OrganizationAccessUserGroup), group.ID);

                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex) {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// The dialog hands back an object that must hold an AssignViewDialogResult, or the cast
        /// throws.
        /// </summary>
        private void AssignDialogResultCallback(object result) {
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }

        public void ShowAssigningError() {
            // Combines the standard assigning error text with the stored LastException.
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Asks the server for the system sort parameter on every read. It returns true only when
        /// the navigation tree is sorted by name.
        /// </summary>
        protected override bool SortChildsByCaption {
            get {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
                return (navigationTreeSortByField == SortByField.Name);
            }
        }
    }
}
