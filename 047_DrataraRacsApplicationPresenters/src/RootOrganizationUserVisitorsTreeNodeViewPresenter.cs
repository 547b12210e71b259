/*
 * Presents the root tree node that lists an organization's visitors: either all of them or those
 * in one access-user group. The node's own id serves as the group id, with null meaning no group,
 * and its parent id as the organization id. Both ids are used to fetch visitors from the
 * organizations service through the server proxy, for the node's data and for its children. The
 * single assign command is bound in the constructor and dispatched to the current state. The
 * assigning state opens a modal assign dialog presenter, and on success the presenter records the
 * last assigned row id. Failed data loads store the exception in LastException and return Failed
 * instead of rethrowing.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.Library;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Exceptions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserVisitorsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootOrganizationUserVisitorsTreeNodeView>,
        IRootOrganizationUserVisitorsTreeNodeViewPresenter, IRootOrganizationUserVisitorsTreeNodeViewEvents
    {
        /// <summary>
        /// Both keys hold the same text, so either constant names the same image entry.
        /// </summary>
        private const string ACCESS_USER_VISITOR_FOLDER_IMAGE_KEY = "visitor";
        private const string ACCESS_USER_VISITOR_ASSIGN_IMAGE_KEY = "visitor";
        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by the dialog callback and read right after ShowDialog returns. The value read
        /// there is whatever the callback last stored.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationUserVisitorsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();

            // Only the assigning state is created here. The idle state is supplied through the
            // CreateRootTreeNodeViewIdleState override.
            CreateStates();

            _usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[]
            {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    // The image service result is cast to Image. Both entries use the same system
                    // object image.
                    Image = (Image)GetSystemImageService()
                        .GetRasterSystemObjectImage(1029),
                    Key = ACCESS_USER_VISITOR_FOLDER_IMAGE_KEY
                },
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = (Image)GetSystemImageService()
                        .GetRasterSystemObjectImage(1029),
                    Key = ACCESS_USER_VISITOR_ASSIGN_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            // Visible from construction on, and nothing in this class changes it afterwards.
            AssignAccessUserVisitorsCommandState = CommandState.Visible;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // The command is looked up by numeric code. The same command object is bound as a
            // target, with its execute and state-query handlers, and as a source.
            ICommand cmdAssignExistingOrgawnizationAccessUserVisitor = commandManager.GetCommand(1029);
            CommandTargetBindings.AddBinding(cmdAssignExistingOrgawnizationAccessUserVisitor, AssignAccessUserVisitorsCommandExecuteHandler, AssignAccessUserVisitorsCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(cmdAssignExistingOrgawnizationAccessUserVisitor);
        }

        /// <summary>
        /// The current state decides what the command does. The cast throws InvalidCastException if
        /// that state does not implement the visitor events interface.
        /// </summary>
        private void AssignAccessUserVisitorsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootOrganizationUserVisitorsTreeNodeViewEvents)CurrentState).OnAssignAccessUserVisitorsCommand();

            e.Handled = true;
        }

        private void AssignAccessUserVisitorsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored command state whatever the current state of the presenter is.
            e.CommandState = AssignAccessUserVisitorsCommandState;

            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningAccessUserVisitors = CreateOrganizationAssignAccessUserVisitorViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAccessUserVisitorViewState()
        {
            // The presenter is passed three times, as FSM, actions and command states, because the
            // state's constructor takes those three roles.
            return new RootOrganizationUserVisitorsTreeNodeViewAssigningAccessUserVisitorState(this,
                this,
                this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationUserVisitorsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // A null node id means no group, and all of the organization's visitors are
                // loaded. Otherwise only the visitors in that group are loaded.
                int? groupId = View.GetNodeId();
                int organizationId = View.GetParentNodeId();

                // Example: organization 5 with no group id calls GetUserVisitors(5), while group 3
                // calls GetUserVisitorsInOrganizationAccessUserGroup(3, 5).
                List<OrganizationAccessUserPerson> userVisitors = groupId == null ? organizationService.GetUserVisitors(organizationId).ToList() : organizationService.GetUserVisitorsInOrganizationAccessUserGroup((int)groupId, organizationId).ToList();

                // The caption is fixed, the child count is the number of loaded visitors, and Id
                // keeps the group id, which may be null.
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserVisitorPlural,
                    ChildNodesCount = userVisitors.Count,
                    ParentIdentity = organizationId,
                    Id = groupId,
                    ImageKey = ACCESS_USER_VISITOR_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationUserVisitorsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception e)
            {
                // The exception is kept for ShowAssigningError, which builds its error text from
                // it. The caller sees only Failed.
                LastException = e;

                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Adding through the generic adding view is not supported by this presenter.
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // LastAddedRowId is set by ShowModalAssigningAccessUserVisitorsView after a
                // successful assign.
                OrganizationAccessUserPerson organizationUserVisitor = organizationService.GetOrganizationUserPersonById(LastAddedRowId);

                // This node uses IAccessUserVisitorTreeNodeView and the entity's own organization
                // id. The nodes built in GetChildNodesDataFromDatasource use the assign view type
                // and the view's parent id instead.
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = organizationUserVisitor.AccessUserPersonUserFriendlyName,
                    ChildNodesCount = 0,
                    Id = organizationUserVisitor.ID,
                    ImageKey = ACCESS_USER_VISITOR_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IAccessUserVisitorTreeNodeView),
                    ParentIdentity = organizationUserVisitor.OrganizationID
                };

                // Reached only when the lookup succeeds. On failure, LastException is set and the
                // base method is not called.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                int? groupId = View.GetNodeId();
                int organizationId = View.GetParentNodeId();
                List<OrganizationAccessUserPerson> userVisitors = groupId == null ? organizationService.GetUserVisitors(organizationId).ToList() : organizationService.GetUserVisitorsInOrganizationAccessUserGroup((int)groupId, organizationId).ToList();
                // Each visitor becomes a node with no children. An empty visitor list gives an
                // empty array.
                ChildNodesData = userVisitors.ConvertAll(organizationUserVisitor => new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = organizationUserVisitor.AccessUserPersonUserFriendlyName,
                    ChildNodesCount = 0,
                    Id = organizationUserVisitor.ID,
                    ImageKey = ACCESS_USER_VISITOR_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IOrganizationAccessUserVisitorTreeNodeAssignView),
                    ParentIdentity = organizationId
                }).ToArray();

                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception e)
            {
                LastException = e;

                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IRootOrganizationUserVisitorsTreeNodeView View
        {
            // The cast throws if the base view is not an organization visitors node view.
            get { return (IRootOrganizationUserVisitorsTreeNodeView)base.View; }
            set => base.View = value;
        }

        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, so the result depends
            // on what that state's update does.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode => 2;

        /// <summary>
        /// Uses the same dispatch to the current state as the command execute handler.
        /// </summary>
        public void OnAssignAccessUserVisitorsCommand()
        {
            ((IRootOrganizationUserVisitorsTreeNodeViewEvents)CurrentState).OnAssignAccessUserVisitorsCommand();
        }

        public AssignViewDialogResult ShowModalAssigningAccessUserVisitorsView()
        {
            // Example: a node with no group under organization 7 gives GroupId 0 and
            // OrganizationId 7, and the dialog presenter is created with the run parameter "7".
            int? accessUserGroupId = View.GetNodeId();
            int? accessUserGroupParentId = View.GetParentNodeId();
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IOrganizationAccessUserVisitorAssignViewPresenter accessUserVisitorGroupPresenter = presenterManager.CreatePresenterInstance<IOrganizationAccessUserVisitorAssignViewPresenter>(accessUserGroupParentId.ToString());
            AssignViewParameters dialogViewParameters = new AssignViewParameters { GroupId = accessUserGroupId.GetValueOrDefault(), OrganizationId = accessUserGroupParentId.GetValueOrDefault() };

            ((IDialogPresenter)accessUserVisitorGroupPresenter).ShowDialog(AssignDialogResultCallback, dialogViewParameters, null);

            // Only the last assigned id is kept. Last() throws InvalidOperationException if
            // success comes with no assigned ids.
            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
                LastAddedRowId = accessUserVisitorGroupPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // LastException holds the exception from the most recent failed load or lookup in this
            // presenter.
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);

            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Признак, показывающий представление "Назначить посетителя".
        /// </summary>
        public CommandState AssignAccessUserVisitorsCommandState
        {
            get;
            set;
        }

        public IRootTreeNodeViewState StateAssigningAccessUserVisitors
        {
            get;
            private set;
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // Read through the system parameters service on every access, so each sort check
                // makes a new service call.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByFiled = systemParametersService.GetNavigationTreeSortByField();
                // Only byName sorts children by caption. Any other field returns false.
                return sortByFiled == SortByField.byName;
            }
        }
    }
}
