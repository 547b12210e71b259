/*
 * Presenter for a root tree node that lists access user persons, either for an organization or for
 * a group inside it. The constructor sets the assign command to Enabled, binds that command to
 * handlers, creates the assigning state and loads the node images. The node and child loads read
 * the ids from the View and query IRacsOrganizationsService, then store TreeNodeData in NodeData
 * or ChildNodesData. On failure they put the exception in LastException and return Error. The
 * assign command is routed to the current state. The assigning state calls
 * ShowModalAssigningAccessUserPersonsView, which sets LastAddedRowId for later use by
 * AddChildNodeAndSelectIt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ImageService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Logging;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserPersonsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationUserPersonsTreeNodeView>, IRootOrganizationUserPersonsTreeNodeViewPresenter, IRootOrganizationUserPersonsTreeNodeViewEvents
    {
        private const string ACCESS_USER_PERSON_FOLDER_IMAGE_KEY = "person";
        private const string ACCESS_USER_PERSON_ASSIGN_IMAGE_KEY = "person";

        /// <summary>
        /// The images are built once in the constructor, and the same array is returned on every
        /// GetUsedNodeImages call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// This field is written only by AssignDialogResultCallback and read right after ShowDialog
        /// returns.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationUserPersonsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The command state is set to Enabled before the command is bound, so the state query
            // handler has a value from the start. The states are created after this.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(1027, null), Key = ACCESS_USER_PERSON_FOLDER_IMAGE_KEY},
                new TreeNodeImage {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(1027, null), Key = ACCESS_USER_PERSON_ASSIGN_IMAGE_KEY},
            };
        }

        private void InitCommandStates()
        {
            AssignAccessUserPersonsCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // The command is looked up by a numeric id. It is bound both as a target, with execute
            // and state-query handlers, and as a source.
            var assignAccessUserPersonsCommand = commandManager.GetCommand(1028);
            CommandTargetBindings.AddBinding(assignAccessUserPersonsCommand, AssignAccessUserPersonsCommandExecuteHandler,
                                             AssignAccessUserPersonsCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignAccessUserPersonsCommand);
        }

        /// <summary>
        /// The current state is cast straight to the events interface, so a state that does not
        /// implement it makes this cast throw. Handled is set only after the state has processed
        /// the command.
        /// </summary>
        private void AssignAccessUserPersonsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationUserPersonsTreeNodeViewEvents) CurrentState).OnAssignAccessUserPersonsCommand();
            e.Handled = true;
        }

        private void AssignAccessUserPersonsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Handled is set to true, so this presenter's stored command state is the answer to
            // the query.
            e.CommandState = AssignAccessUserPersonsCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningAccessUserPersons = CreateOrganizationAssignAccessUserPersonViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAccessUserPersonViewState()
        {
            // The presenter passes itself as FSM, actions and command states, so the state acts
            // back on this object.
            return new RootOrganizationUserPersonsTreeNodeViewAssigningAccessUserPersonState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationUserPersonsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // Exceptions from reading the ids or from the service calls are all caught below
                // and turned into an Error result.
                var parentNodeId = (int) View.GetParentNodeId();
                var nodeId = (int?) View.GetNodeId();

                List<OrganizationAccessUserPerson> organizationUserPerson = new List<OrganizationAccessUserPerson>();
                // With no node id, the list comes from GetUserPersons for the parent id. Otherwise
                // GetUserPersonsInOrganizationAccessUserGroup is called with the node id and the
                // parent id. For example, parent 5 with node null queries GetUserPersons(5).
                if (nodeId == null)
                    organizationUserPerson = organizationsService.GetUserPersons(parentNodeId).ToList();
                else
                    organizationUserPerson = organizationsService.GetUserPersonsInOrganizationAccessUserGroup(nodeId.Value, parentNodeId).ToList();

                // ChildNodesCount is the size of the list just fetched, so an empty result gives
                // 0. Id keeps the node id, which may be null.
                NodeData = new TreeNodeData
                                              {
                                                  Caption = SystemObjectNames.AccessUserPersonPlural,
                                                  ChildNodesCount = organizationUserPerson.Count,
                                                  ParentIdentity = parentNodeId,
                                                  Id = nodeId,
                                                  ImageKey = ACCESS_USER_PERSON_FOLDER_IMAGE_KEY,
                                                  ViewType = typeof (IRootOrganizationUserPersonsTreeNodeView)
                                              };

                return GetDataFromDatasourceResult.Succeess;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// This node does not support the generic adding dialog; persons are added through the
        /// assign dialog instead.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService organizationsService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                // LastAddedRowId is set by ShowModalAssigningAccessUserPersonsView after a
                // successful assignment.
                OrganizationAccessUserPerson organizationUserPerson = organizationsService.GetOrganizationUserPersonById(LastAddedRowId);
                NodeData = new TreeNodeData
                                              {
                                                  Caption = organizationUserPerson.AccessUserPersonUserFriendlyName,
                                                  ChildNodesCount = 0,
                                                  Id = organizationUserPerson.ID,
                                                  ImageKey = ACCESS_USER_PERSON_FOLDER_IMAGE_KEY,
                                                  ViewType = typeof (IAccessUserPersonTreeNodeView),
                                                  ParentIdentity = organizationUserPerson.OrganizationID
                                              };

                // NodeData is replaced with the new person's data before the base implementation
                // runs.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // The exception is only stored and the method returns normally; callers must check
                // LastException to see that it failed.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The parent node id is used as the organization id and the node id as the
                // optional group id, with the same branching as GetNodeDataFromDatasource.
                var organizationId = (int)View.GetParentNodeId();
                var groupId = (int?)View.GetNodeId();

                List<OrganizationAccessUserPerson> organizationUserPersons = new List<OrganizationAccessUserPerson>();
                if (groupId == null)
                    organizationUserPersons = organizationsService.GetUserPersons(organizationId).ToList();
                else
                    organizationUserPersons = organizationsService.GetUserPersonsInOrganizationAccessUserGroup(groupId.Value, organizationId).ToList();

                // Each person becomes one child node with no children of its own. An empty list
                // gives an empty array.
                ChildNodesData = organizationUserPersons.ConvertAll(
                    organizationUserPerson => new TreeNodeData
                                         {
                                             Caption = organizationUserPerson.AccessUserPersonUserFriendlyName,
                                             ChildNodesCount = 0,
                                             Id = organizationUserPerson.ID,
                                             ImageKey = ACCESS_USER_PERSON_ASSIGN_IMAGE_KEY, 
                                             ViewType = typeof (IOrganizationAccessUserPersonTreeNodeAssignView),
                                             ParentIdentity = organizationId
                                         }).ToArray();

                return GetDataFromDatasourceResult.Succeess;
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
        /// This property hides the base View with the typed interface. The getter casts, so it
        /// throws if base View holds some other view type.
        /// </summary>
        public new IRootOrganizationUserPersonsTreeNodeView View
        {
            get { return (IRootOrganizationUserPersonsTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state is asked to update first, so the returned NodeData depends on what
            // that state does.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 2; }
        }

        /// <summary>
        /// The as cast gives null when the current state does not implement the state interface,
        /// and the call then throws.
        /// </summary>
        public void OnAssignAccessUserPersonsCommand()
        {
            ((IRootOrganizationUserPersonsTreeNodeViewEvents) CurrentState as IRootOrganizationUserPersonsTreeNodeViewState).OnAssignAccessUserPersonsCommand();
        }

        public AssignViewDialogResult ShowModalAssigningAccessUserPersonsView()
        {
            var nodeId = (int?)View.GetNodeId();
            // Null ids become 0 through GetValueOrDefault. For example, a node with no group id
            // sends GroupId 0. The parent id is also passed as a string when the presenter is
            // created.
            var parentNodeId = (int?)View.GetParentNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var organizationUserPersonAssignViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IOrganizationAccessUserPersonAssignViewPresenter>(parentNodeId.ToString());

            // This method reads the result that the callback stored during the dialog right after
            // ShowDialog returns.
            organizationUserPersonAssignViewPresenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters {GroupId = nodeId.GetValueOrDefault(), OrganizationId = parentNodeId.GetValueOrDefault()}, null);

            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
                // Only the last assigned row id is kept. Last throws if AssignedRowIds is empty.
                LastAddedRowId = organizationUserPersonAssignViewPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }

        public void ShowAssigningError()
        {
            // The error text combines the standard assigning message with LastException, so it
            // shows whatever exception was stored most recently.
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        public CommandState AssignAccessUserPersonsCommandState { get; set; }

        public IRootTreeNodeViewState StateAssigningAccessUserPersons { get; private set; }

        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                // The sort field is fetched from the server each time this property is read.
                // Children are sorted by caption only when it equals SortByField.Name.
                var sortBy = systemParametersService.GetNavigationTreeSortByField();
                return (sortBy == SortByField.Name);
            }
        }
    }
}
