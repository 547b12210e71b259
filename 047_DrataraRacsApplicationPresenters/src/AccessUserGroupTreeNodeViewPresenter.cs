/*
 * Presents one access-user group as a node in the access-configuration tree and runs the actions
 * that start from it. The constructor sets the three "add member" command states, binds those
 * commands to handlers that forward to whichever tree-node state is current, and builds the extra
 * adding states plus four node images. Node and child data come from the server-side group, person
 * and asset proxy services. Child nodes are three shortcut nodes for persons, visitors and assets,
 * each shown only if the operator has list permission, followed by the subgroups. After adds,
 * edits and deletes, the ids and results kept in fields let the state objects move focus to the
 * affected node, walking down the ancestor chain where needed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter, view-event sink and state host at once: each state object is created with this
    /// instance passed three times. Commands are routed to CurrentState, and state objects call
    /// back into the public methods below to show dialogs and move focus.
    /// </summary>
    public class AccessUserGroupTreeNodeViewPresenter :
        TreeNodeViewPresenter<IAccessUserGroupTreeNodeView>,
        IAccessUserGroupTreeNodeViewPresenter, IAccessUserGroupTreeNodeViewEvents
    {
        #region constants

        /// <summary>
        /// Image keys stored in TreeNodeData.ImageKey; each must match a Key in _usedNodeImages or
        /// the node has no registered image.
        /// </summary>
        protected const string ACCESS_USER_GROUP_IMAGE_KEY = "group";
        protected const string ACCESS_USER_PERSON_SHORTCUT_IMAGE_KEY = "person";
        protected const string ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY = "asset";
        protected const string ACCESS_USER_VISITOR_SHORTCUT_IMAGE_KEY = "visitor";

        #endregion

        #region Fields private

        /// <summary>
        /// Shortcut-node data for the group's persons, rebuilt on every
        /// GetChildNodesDataFromDatasource call and only when the person list permission is
        /// enabled.
        /// </summary>
        private TreeNodeData _accessUserPersonTreeNodeData;
        /// <summary>
        /// Shortcut-node data for the group's assets, rebuilt only when the asset list permission
        /// is enabled.
        /// </summary>
        private TreeNodeData _accessUserAssetTreeNodeData;
        /// <summary>
        /// Shortcut-node data for the group's visitors, rebuilt only when the visitor list
        /// permission is enabled and the VisitManagement module is licensed.
        /// </summary>
        private TreeNodeData _accessUserVisitorTreeNodeData;

        private TreeNodeData _accessUserGroupTreeNodeData;
        /// <summary>
        /// The four images this presenter's nodes use, created once in the constructor and handed
        /// out unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion

        #region private

        /// <summary>
        /// One result field shared by the group, person, visitor and asset add dialogs.
        /// AddDialogResultCallback writes it and each ShowModalAdding… method returns it, so it
        /// holds whatever the most recent callback stored.
        /// </summary>
        protected AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback during ShowModalEditingView and returned by it.
        /// </summary>
        protected EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Written by the lambda passed in ShowModalAssigningAccessCredentialView; it keeps its
        /// previous value until that callback runs.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;

        /// <summary>
        /// True when the last successful edit moved the group to a different parent, with "no
        /// parent" counted as 0. Read through ParentHasChangedOnLastUpdating.
        /// </summary>
        protected bool _parentChangedOnLastUpdated;

        #endregion

        #region Protected fields

        /// <summary>
        /// The group loaded by GetNodeDataFromDatasource; null if it was not found or the load
        /// threw. That makes IsSelectedEditableNode and IsSelectedDeletableNode return false.
        /// </summary>
        protected AccessUserGroup AccessUserGroup;
        /// <summary>
        /// The group re-read after a successful edit. ChangeFocusedGroupNode() and
        /// LastUpdatedGroupHasParent work from it.
        /// </summary>
        protected AccessUserGroup _lastUpdatedGroup;
        #endregion

        #region private

        /// <summary>
        /// Parent of the group removed by DeleteNodeDataFromDatasource; null if that group had no
        /// parent. DeleteNodeDataFromDatasourceWithoutHandlingConcurrency does not set it, so
        /// SetFocusAfterDeletion follows the parent only after the first kind of delete.
        /// </summary>
        private int? _lastDeletedParentId;

        #endregion

        #region Public constructors

        /// <summary>
        /// The order matters. Command states are set before the bindings that report them, and the
        /// adding states are created before any command can select one. The image array is built
        /// last from the system image service, one raster image per system object code.
        /// </summary>
        public AccessUserGroupTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // All three add commands start enabled; state objects may change these properties
            // later through their public setters.
            InitCommandStates();
            // Must run after InitCommandStates, because the state-query handlers bound here return
            // those properties.
            BindCommands();
            // Fills StateAddingPerson, StateAddingVisitors and StateAddingAsset, which the base
            // class does not create.
            CreateStates();

            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                        {
                            Image =
                                (Image)
                                GetSystemImageService()
                                    .GetRasterSystemObjectImage((short)Views.SystemObjectCode.AccessUserGroup),
                            Key = ACCESS_USER_GROUP_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image =
                                (Image)
                                GetSystemImageService()
                                    .GetRasterSystemObjectImage((short)Views.SystemObjectCode.AccessUserPerson),
                            Key = ACCESS_USER_PERSON_SHORTCUT_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image =
                                (Image)
                                GetSystemImageService().GetRasterSystemObjectImage((short)Views.SystemObjectCode.AccessUserAsset),
                            Key = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY
                        },
                    new TreeNodeImage
                    {
                        Image =
                            (Image)
                            GetSystemImageService().GetRasterSystemObjectImage((short)Views.SystemObjectCode.AccessUserVisitor),
                        Key = ACCESS_USER_VISITOR_SHORTCUT_IMAGE_KEY
                    }
                };
        }
        /// <summary>
        /// Sets the initial state reported to the command manager for the person, visitor and asset
        /// add commands.
        /// </summary>
        private void InitCommandStates()
        {
            AddingAccessUserPersonsCommandState = CommandState.Enabled;
            AddingAccessUserAssetsCommandState = CommandState.Enabled;
            AddingAccessUserVisitorsCommandState = CommandState.Enabled;

        }
        /// <summary>
        /// Looks up the three add commands by system command code. For each one it registers an
        /// execute handler and a state-query handler as a command target, then adds the same
        /// command to CommandSourceAdapter. The visitor command is bound here like the others;
        /// whether it applies is decided elsewhere.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager applicationCommandManager = Services.GetService<ICommandManager>();
            ICommand addingAccessUserPersonCommand = applicationCommandManager.GetCommand((short)SystemCommandCode.AddingAccessUserPerson);
            ICommand addingAccessUserVisitorCommand = applicationCommandManager.GetCommand((short)SystemCommandCode.AddingAccessUserVisitor);
            ICommand addingAccessUserAssetCommand = applicationCommandManager.GetCommand((short)SystemCommandCode.AddingAccessUserAsset);

            CommandTargetBindings.AddBinding(addingAccessUserPersonCommand, AddingAccessPersonsCommandExecuteHandler, AddingAccessPersonsCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(addingAccessUserVisitorCommand, AddingAccessVisitorsCommandExecuteHandler, AddingAccessVisitorsCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(addingAccessUserAssetCommand, AddingAccessAssetsCommandExecuteHandler, AddingAccessAssetsCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(addingAccessUserPersonCommand);
            CommandSourceAdapter.AddBinding(addingAccessUserVisitorCommand);
            CommandSourceAdapter.AddBinding(addingAccessUserAssetCommand);
        }
        /// <summary>
        /// Forwards execution to the current state, so the same command can behave differently in
        /// idle, editing or adding states. Handled is set so the command manager stops routing it.
        /// </summary>
        private void AddingAccessPersonsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IAccessUserGroupTreeNodeViewState).OnAddingAccessUserPersonCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored AddingAccessUserPersonsCommandState instead of computing one, so
        /// enabling or disabling the command means setting that property.
        /// </summary>
        private void AddingAccessPersonsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddingAccessUserPersonsCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Same forwarding as the person handler, to the state's visitor entry point.
        /// </summary>
        private void AddingAccessVisitorsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IAccessUserGroupTreeNodeViewState).OnAddingAccessUserVisitorCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports AddingAccessUserVisitorsCommandState and marks the query handled.
        /// </summary>
        private void AddingAccessVisitorsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddingAccessUserVisitorsCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Same forwarding as the person handler, to the state's asset entry point.
        /// </summary>
        private void AddingAccessAssetsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IAccessUserGroupTreeNodeViewState).OnAddingAccessUserAssetCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports AddingAccessUserAssetsCommandState and marks the query handled.
        /// </summary>
        private void AddingAccessAssetsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddingAccessUserAssetsCommandState;
            e.Handled = true;
        }


        #endregion

        #region Public and internal services

        /// <summary>
        /// Creates the three member-adding states, which are specific to groups and sit alongside
        /// the idle, editing, updating, adding-group and deleting states the base class requests
        /// through the factory overrides below.
        /// </summary>
        private void CreateStates()
        {
            StateAddingPerson = CreateAccessUserGroupAssignAccessUserPersonViewState();
            StateAddingVisitors = CreateAccessUserGroupAssignAccessUserVisitorViewState();
            StateAddingAsset = CreateAccessUserGroupAssignAccessUserAssetViewState();
        }

        private ITreeNodeViewState CreateAccessUserGroupAssignAccessUserPersonViewState()
        {
            return new AccessUserGroupTreeNodeViewAddingPersonState(this, this, this);
        }

        private ITreeNodeViewState CreateAccessUserGroupAssignAccessUserVisitorViewState()
        {
            return new AccessUserGroupTreeNodeViewAddingVisitorState(this, this, this);
        }

        private ITreeNodeViewState CreateAccessUserGroupAssignAccessUserAssetViewState()
        {
            return new AccessUserGroupTreeNodeViewAddingAssetState(this, this, this);
        }

        #endregion

        #region ITreeNodeViewPresenter Implementation

        /// <summary>
        /// Factory overrides the base class calls to obtain group-specific states. Each state gets
        /// this presenter in all three of its constructor roles.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AccessUserGroupTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new AccessUserGroupTreeNodeViewEditingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessUserGroupTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// In this presenter, adding a child node means adding a subgroup, so the base "adding
        /// child" state is the group-adding state.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
        {
            return new AccessUserGroupTreeNodeViewAddingGroupState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new AccessUserGroupTreeNodeViewDeletingState(this, this, this);
        }
        /// <summary>
        /// Re-reads the group by the node id, stamps the current operator as the updater, and
        /// deletes with concurrency handling (third argument false). Each known failure is mapped
        /// to its own result code. The specific catches must stay ahead of the general Exception
        /// catch or they are never reached. The wait dialog is closed in finally on every path,
        /// including ObjectNotFound.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                int nodeId = View.GetNodeId();
                AccessUserGroup accessUserGroup = accessUserGroupProxyService.GetById(nodeId);

                if (accessUserGroup != null)
                {
                    accessUserGroup.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    accessUserGroupProxyService.Delete(accessUserGroup, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = nodeId;
                    // Saved before returning so SetFocusAfterDeletion can later walk back to the
                    // parent. A root group leaves it null.
                    _lastDeletedParentId = accessUserGroup.ParentID;
                    return DeleteSelectedRowDataFromDatasourceResult.Done;
                }

                return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Concurrency;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.TransactionError;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkError;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnknownError;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }
        /// <summary>
        /// Same delete as above but with the third Delete argument true and no wait dialog. Every
        /// exception becomes UnknownError, and _lastDeletedParentId is left untouched.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                int nodeId = View.GetNodeId();
                AccessUserGroup accessUserGroup = accessUserGroupProxyService.GetById(nodeId);

                if (accessUserGroup != null)
                {
                    accessUserGroup.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    accessUserGroupProxyService.Delete(accessUserGroup, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Done;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnknownError;
            }
        }
        /// <summary>
        /// Loads the tree-list form of the group into AccessUserGroup and builds NodeData from it.
        /// The caption is the name passed through PrefixWith with the group ID.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();

            try
            {
                int nodeId = View.GetNodeId();

                AccessUserGroup = accessUserGroupProxyService.GetTreeListItemById(nodeId);

                if (AccessUserGroup != null)
                {
                    // ChildNodesCount is fixed at 1 rather than counted. The actual children are
                    // fetched later by GetChildNodesDataFromDatasource.
                    NodeData = new TreeNodeData
                    {
                        Caption = (AccessUserGroup.Name).PrefixWith(AccessUserGroup.ID),
                        ChildNodesCount = 1,
                        Entity = AccessUserGroup,
                        Id = AccessUserGroup.ID,
                        ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                        ViewType = typeof(IAccessUserGroupTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Done;
                }

                return GetDataFromDatasourceResult.ObjectNotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }
        /// <summary>
        /// Decides read-write access in three steps. No operator gives false, an operator with
        /// Scope 0 gives true, and any other operator is checked by the server against
        /// AccessUserGroup.ID. That last case relies on GetNodeDataFromDatasource having filled
        /// AccessUserGroup first.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == 0)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = accessUserGroupProxyService.HasOrganizationSufficientAccessLevel(AccessUserGroup.ID);
        }

        /// <summary>
        /// A node whose group failed to load can never be edited; otherwise the base rules decide.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (AccessUserGroup == null)
                return false;
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// A node whose group failed to load can never be deleted; otherwise the base rules decide.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (AccessUserGroup == null)
                return false;
            return base.IsSelectedDeletableNode();
        }

        #endregion

        #region ITreeNodePresenter Implementation

        /// <summary>
        /// Opens the group add dialog with this node's id as GroupID, so the new group becomes a
        /// child of this one. The new id is kept in LastAddedRowId only when the result is Added,
        /// and AddChildNodeAndSelectIt and ChangeFocusedNodeToLastAddedGroup read it from there.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int nodeId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupAddViewPresenter>(null);

            presenter.ShowDialog(
                AddDialogResultCallback,
                new AccessUserGroupAddViewParameters { GroupID = nodeId });

            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }
        /// <summary>
        /// Shared callback for all four add dialogs. It casts the boxed result to
        /// AddViewDialogResult, so a dialog passing any other type throws here.
        /// </summary>
        protected void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }
        /// <summary>
        /// Builds NodeData for the group just added (LastAddedRowId) and lets the base class insert
        /// and select it. The child count is the sum of its groups, persons and assets, for example
        /// 2 + 5 + 1 = 8. Failures are stored in LastException and not rethrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                AccessUserGroup accessAccessUserGroup = accessUserGroupProxyService.GetTreeListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = (accessAccessUserGroup.Name).PrefixWith(accessAccessUserGroup.ID),
                    ChildNodesCount = accessAccessUserGroup.Groups.Count + accessAccessUserGroup.Persons.Count + accessAccessUserGroup.Assets.Count,
                    Id = accessAccessUserGroup.ID,
                    Entity = accessAccessUserGroup,
                    ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessUserGroupTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Shows the localized group-deletion confirmation and maps a positive answer to Yes and
        /// anything else to No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessUserGroupDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            else return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Reads the parent id before the dialog opens so it can be compared with the parent after
        /// a save. For example, old parent 0 (none) and new ParentID 4 give
        /// _parentChangedOnLastUpdated = true, while an unchanged parent 4 gives false. The group
        /// is re-read only when the result is Edited.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            int nodeId = View.GetNodeId();
            // Must be read before ShowDialog, because the dialog may change the stored parent.
            int oldParentId = GetGroupParentId(nodeId);
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupEditViewPresenter>(nodeId.ToString());
            presenter.ShowDialog(
                EditDialogResultCallback,
                new EditViewParameters { Id = nodeId });

            if (_modalEditingViewResult == EditViewDialogResult.Edited)
            {
                LastUpdatedRowId = nodeId;
                _lastUpdatedGroup = accessUserGroupProxyService.GetById(LastUpdatedRowId);
                _parentChangedOnLastUpdated = oldParentId != (_lastUpdatedGroup.ParentID ?? 0);
            }
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Casts the boxed dialog result to EditViewDialogResult and stores it for
        /// ShowModalEditingView.
        /// </summary>
        protected void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Returns the group's ParentID, or 0 when it has none. Any exception, including a lookup
        /// that returns null, also yields 0, so callers cannot tell "no parent" from "lookup
        /// failed".
        /// </summary>
        protected int GetGroupParentId(int groupId)
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                AccessUserGroup accessUserGroup = accessUserGroupProxyService.GetById(groupId);
                return accessUserGroup.ParentID ?? 0;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns UpdateRow directly without showing any view.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.UpdateRow;
        }

        /// <summary>
        /// Reuses the group's master-details presenter if one already exists, otherwise creates it.
        /// Both lookups use the same key, int.MaxValue minus the node id (node 5 gives
        /// "2147483642"), so a second call for the same group finds the first instance. The view
        /// opens as an MDI child captioned with the group name; load failures go to LastException.
        /// </summary>
        public override void ShowDocumentView()
        {
            int nodeId = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserGroupMasterDetailsViewPresenter accessUserGroupMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessUserGroupMasterDetailsViewPresenter>((int.MaxValue - nodeId).ToString());

            if (accessUserGroupMasterDetailsViewPresenter == null)
            {
                accessUserGroupMasterDetailsViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupMasterDetailsViewPresenter>((int.MaxValue - nodeId).ToString());
            }
            IAccessUserGroupMasterDetailsViewPresenter presenter = accessUserGroupMasterDetailsViewPresenter;

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                AccessUserGroup group = accessUserGroupProxyService.GetListItemById(nodeId);

                presenter.ShowView(
                    ShowMode.MdiChild,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.FromEntity,
                        Id = nodeId,
                        Caption = group.Name
                    });
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }
        /// <summary>
        /// Hands the array built by GetChildNodesDataFromDatasource to the view, so that method
        /// must run first.
        /// </summary>
        public override void AddChildNodesToView()
        {
            View.AddChildNodes(ChildNodesData);
        }
        /// <summary>
        /// Builds the children in a fixed order: the persons, visitors and assets shortcut nodes,
        /// then the subgroups. Each kind is included only if the operator's List permission for
        /// that object is Enabled, and visitors also require the VisitManagement license. Shortcut
        /// nodes use Id 0 with ParentIdentity set to this group, an empty entity and a child count
        /// from the matching server list. On any exception ChildNodesData keeps its previous value
        /// and UnknownError is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserGroupPersonProxyService = serverProxy.GetService<IAccessUserPersonProxyService>();
            IAccessUserAssetProxyService assetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();

            try
            {
                int groupId = View.GetNodeId();

                List<TreeNodeData> tempNodesData = new List<TreeNodeData>();

                bool personCommandStateAccess =
                    CommandPermissionCache.Instance.HasPermission(
                        (short)Views.SystemObjectCode.AccessUserPerson,
                        (short)CommandPermissionTypes.List) == CommandState.Enabled;
                // Both conditions must hold; a visitor List permission without the VisitManagement
                // license still hides the visitors node.
                bool visitorCommandStateAccess =
                    CommandPermissionCache.Instance.HasPermission(
                        (short)Views.SystemObjectCode.AccessUserVisitor,
                        (short)CommandPermissionTypes.List) == CommandState.Enabled && IsLicenseContainsModule("VisitManagement");
                bool assetCommandStateAccess =
                    CommandPermissionCache.Instance.HasPermission(
                        (short)Views.SystemObjectCode.AccessUserAsset,
                        (short)CommandPermissionTypes.List) == CommandState.Enabled;
                bool groupCommandStateAccess =
                    CommandPermissionCache.Instance.HasPermission(
                        (short)Views.SystemObjectCode.AccessUserGroup,
                        (short)CommandPermissionTypes.List) == CommandState.Enabled;

                if (personCommandStateAccess)
                {
                    _accessUserPersonTreeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessUserPersonPlural,
                        ChildNodesCount = accessUserGroupPersonProxyService.GetAllPersonsComboBoxItemsByGroup(groupId).Count,
                        Id = 0,
                        ParentIdentity = groupId,
                        ImageKey = ACCESS_USER_PERSON_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserGroupsPersonGroupTreeNodeView),
                        Entity = AccessUserPerson.Empty
                    };
                    tempNodesData.Add(_accessUserPersonTreeNodeData);
                }
                if (visitorCommandStateAccess)
                {
                    _accessUserVisitorTreeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessUserVisitorPlural,
                        ChildNodesCount = accessUserGroupPersonProxyService.GetAllVisitorsComboBoxItemsByGroup(groupId).Count,
                        Id = 0,
                        ParentIdentity = groupId,
                        ImageKey = ACCESS_USER_VISITOR_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserGroupsVisitorGroupTreeNodeView),
                        Entity = AccessUserVisitor.Empty
                    };
                    tempNodesData.Add(_accessUserVisitorTreeNodeData);
                }
                if (assetCommandStateAccess)
                {


                    _accessUserAssetTreeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessUserAssetPlural,
                        ChildNodesCount = assetProxyService.GetAllComboBoxItemsByGroup(groupId).Count,
                        Id = 0,
                        ParentIdentity = groupId,
                        ImageKey = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserGroupsAssetGroupTreeNodeView),
                        Entity = AccessUserAsset.Empty
                    };
                    tempNodesData.Add(_accessUserAssetTreeNodeData);
                }
                // Subgroups are fetched even when group listing is not permitted; the permission
                // only controls whether they are added. When sorting is on, they are ordered by
                // Name with OrderBy, which keeps equal names in server order.
                List<AccessUserGroup> allGroupsByGroup;

                if (SortChildsByCaption)
                    allGroupsByGroup = accessUserGroupProxyService.GetAllTreeListItemsByGroup(groupId).OrderBy(g => g.Name).ToList();
                else
                    allGroupsByGroup = accessUserGroupProxyService.GetAllTreeListItemsByGroup(groupId).ToList();

                if (groupCommandStateAccess)
                {
                    // Subgroup nodes use the same shape as GetNodeDataFromDatasource: the caption
                    // is the name prefixed with the ID, and the child count is fixed at 1.
                    var childGroupsNodesData = allGroupsByGroup.ConvertAll(group => new TreeNodeData
                    {
                        Caption = (group.Name).PrefixWith(group.ID),
                        ChildNodesCount = 1,
                        Id = group.ID,
                        Entity = group,
                        ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                        ViewType = typeof(IAccessUserGroupTreeNodeView)
                    });
                    tempNodesData.AddRange(childGroupsNodesData);
                }

                ChildNodesData = tempNodesData.ToArray();

                return GetDataFromDatasourceResult.Done;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Asks the server-side license validator whether the named module is licensed. The server
        /// is queried on every call, with no caching.
        /// </summary>
        private bool IsLicenseContainsModule(string licenseModuleName)
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var licenseValidator = serverProxy.GetService<ILicenseValidator>();
            return licenseValidator.LicenseForModuleExist(licenseModuleName);
        }
        #endregion
        #region Public methods

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the group-specific interface. The getter casts, so a view of
        /// another type assigned through the base throws when read here.
        /// </summary>
        public new IAccessUserGroupTreeNodeView View
        {
            get { return (IAccessUserGroupTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IAccessUserGroupPresenter implementation

        /// <summary>
        /// Lets the current state refresh from the datasource first, then returns NodeData as it
        /// stands after that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        /// <summary>
        /// Interface entry point that routes the person-add action through the current state,
        /// exactly as the command handler does.
        /// </summary>
        public void OnAddingAccessUserPersonCommand()
        {
            (CurrentState as IAccessUserGroupTreeNodeViewState).OnAddingAccessUserPersonCommand();
        }

        public void OnAddingAccessUserVisitorCommand()
        {
            (CurrentState as IAccessUserGroupTreeNodeViewState).OnAddingAccessUserVisitorCommand();
        }
        public void OnAddingAccessUserAssetCommand()
        {
            (CurrentState as IAccessUserGroupTreeNodeViewState).OnAddingAccessUserAssetCommand();
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Opens the person add dialog for this group, with the presenter keyed by the node id. On
        /// Added it stores the new person's id for the ChangeFocusedNodeTo…Person methods;
        /// otherwise the previous id is kept.
        /// </summary>
        public virtual AddViewDialogResult ShowModalAddingPersonView()
        {
            int nodeId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserPersonAddViewPresenter>(nodeId.ToString());

            presenter.ShowDialog(
                AddDialogResultCallback,
                new AccessUserPersonAddViewParameters(nodeId, true, true));


            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                _lastAddedPersonId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Same flow for visitors, but the dialog presenter is keyed by ObjectInstanceUID instead
        /// of the node id.
        /// </summary>
        public AddViewDialogResult ShowModalAddingVisitorView()
        {
            int nodeId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorAddViewPresenter>(ObjectInstanceUID);

            presenter.ShowDialog(
                AddDialogResultCallback,
                new AccessUserVisitorAddViewParameters(nodeId, true));


            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                _lastAddedVisitorId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Same flow for assets; the group is passed through GroupID, and the dialog presenter is
        /// keyed by ObjectInstanceUID.
        /// </summary>
        public AddViewDialogResult ShowModalAddingAssetView()
        {
            int nodeId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserAssetAddViewPresenter>(ObjectInstanceUID);

            presenter.ShowDialog(
                AddDialogResultCallback,
                new AccessUserAssetAddViewParameters { GroupID = nodeId });


            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                _lastAddedAssetId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// The group's credentials assigning dialog, as the group's credentials node opens it.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessCredentialView()
        {
            // The credential-assign presenter is keyed by the node id. The result is returned from
            // the field that the lambda writes, not from ShowDialog itself.
            int nodeId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupAccessCredentialAssignViewPresenter>(nodeId.ToString());

            presenter.ShowDialog(
                result => _modalAssignViewResult = (AssignViewDialogResult)result,
                new AssignViewParameters { Id = nodeId });

            return _modalAssignViewResult;
        }

        /// <summary>
        /// Builds the standard assigning-error text with details from LastException and shows it
        /// through the parent tree view.
        /// </summary>
        public void ShowAssigningError()
        {
            string noChildPersonErrorText =
                ExceptionHelper.GetErrorText(
                    StandardErrorMessages.AssigningErrorText, LastException);

            View.ParentTreeView.ShowError(noChildPersonErrorText);
        }
        /// <summary>
        /// Builds the same text as ShowAssigningError but writes it to the log instead of showing
        /// it.
        /// </summary>
        public void LogAssigningError()
        {
            string noChildPersonErrorText =
                ExceptionHelper.GetErrorText(
                    StandardErrorMessages.AssigningErrorText, LastException);

            Logger.Error(noChildPersonErrorText);
        }

        public bool ParentHasChangedOnLastUpdating()
        {
            return _parentChangedOnLastUpdated;
        }

        /// <summary>
        /// Focuses the tree node of type AccessUserGroup whose id is LastAddedRowId, as set by
        /// ShowModalAddingView.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedGroup()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), LastAddedRowId);
        }

        /// <summary>
        /// Uses _lastAddedPersonId, which is 0 until a person add dialog returns Added.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedPerson()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserPerson), _lastAddedPersonId);
        }

        public void ChangeFocusedNodeToLastAddedVisitor()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserVisitor), _lastAddedVisitorId);
        }

        public void ChangeFocusedNodeToLastAddedAsset()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserAsset), _lastAddedAssetId);
        }

        public void ChangeFocusedNodeToLastUpdatedGroup()
        {
            ChangeFocusedGroupNode();
        }

        /// <summary>
        /// Moves focus to the last edited group through its ancestor chain. Starting from
        /// _lastUpdatedGroup it collects each ParentID up to a group without one, then reverses the
        /// list so the root comes first. For example, group 7 under 3 under 1 yields [3, 1], then
        /// [1, 3]. Each ancestor is focused, collapsed and expanded in turn before focusing group
        /// 7. Errors close the wait dialog and are logged, not stored in LastException.
        /// </summary>
        private void ChangeFocusedGroupNode()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var parentGroupID = new List<int>();
                AccessUserGroup parentGroup = accessUserGroupProxyService.GetById(_lastUpdatedGroup.ID);
                while (parentGroup != null && parentGroup.ParentID.HasValue)
                {
                    parentGroupID.Add(parentGroup.ParentID.Value);
                    parentGroup = accessUserGroupProxyService.GetById(parentGroup.ParentID.Value);
                }
                // Reversal is needed because the loop collected ancestors nearest-first, but the
                // tree must be opened from the top down.
                parentGroupID.Reverse();

                foreach (int nodeId in parentGroupID)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), nodeId);
                    Collapse();
                    Expand();
                }
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), _lastUpdatedGroup.ID);
                viewLoader.CloseWaitDialog();
            }
            catch (Exception exception)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(exception.Message);
            }
        }
        /// <summary>
        /// Re-reads the last added person to get its group, then focuses that group's persons
        /// shortcut node, which is matched by view type and group id rather than by entity.
        /// </summary>
        public void ChangeFocusedNodeToGroupPersonsNode()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService personProxyService = serverProxy.GetService<IAccessUserPersonProxyService>();

            AccessUserPerson person = personProxyService.GetListItemById(_lastAddedPersonId);
            View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(typeof(IRootAccessUserGroupsPersonGroupTreeNodeView), person.GroupID.Value);

        }
        /// <summary>
        /// Same lookup for the last added visitor, read through the person proxy service, focusing
        /// the group's visitors shortcut node.
        /// </summary>
        public void ChangeFocusedNodeToGroupVisitorsNode()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService personProxyService = serverProxy.GetService<IAccessUserPersonProxyService>();

            AccessUserVisitor visitor = personProxyService.GetVisitorListItemById(_lastAddedVisitorId);
            View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(typeof(IRootAccessUserGroupsVisitorGroupTreeNodeView), visitor.GroupID.Value);

        }
        /// <summary>
        /// Same lookup for the last added asset, focusing the group's assets shortcut node.
        /// </summary>
        public void ChangeFocusedNodeToGroupAssetsNode()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService assetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();

            AccessUserAsset asset = assetProxyService.GetListItemById(_lastAddedAssetId);
            View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(typeof(IRootAccessUserGroupsAssetGroupTreeNodeView), asset.GroupID.Value);

        }
        /// <summary>
        /// False when no edit has been recorded yet or when the edited group is a root group.
        /// </summary>
        public bool LastUpdatedGroupHasParent()
        {
            return _lastUpdatedGroup != null && _lastUpdatedGroup.ParentID.HasValue;
        }

        /// <summary>
        /// Casts the parent tree view to IAccessConfigurationTreeView to reach the root access-user
        /// node, then collapses and expands after the focus moves.
        /// </summary>
        public void ChangeFocusedNodeToRootNode()
        {
            (View.ParentTreeView as IAccessConfigurationTreeView).ChangeFocusedNodeToRootAccessUser();
            Collapse();
            Expand();
        }

        /// <summary>
        /// Focuses the groups root node, found by its view type with id 0.
        /// </summary>
        public void FocusAccessUserGroupsRootNode()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(typeof(IRootAccessUserGroupsTreeNodeView), 0);
        }

        /// <summary>
        /// Counterpart of AddChildNodeAndSelectIt for the last edited group (LastUpdatedRowId): it
        /// builds the node the same way and inserts it through the base add-and-select. Failures go
        /// to LastException.
        /// </summary>
        public void AddLastUpdatedGroupToRootNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupTreeListsService =
                serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                AccessUserGroup accessAccessUserGroup =
                    accessUserGroupTreeListsService.GetTreeListItemById(LastUpdatedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = (accessAccessUserGroup.Name).PrefixWith(accessAccessUserGroup.ID),
                    ChildNodesCount = accessAccessUserGroup.Groups.Count + accessAccessUserGroup.Persons.Count + accessAccessUserGroup.Assets.Count,
                    Id = accessAccessUserGroup.ID,
                    Entity = accessAccessUserGroup,
                    ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessUserGroupTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// After a delete it returns to the root node and collapses and expands it. If the deleted
        /// group had a parent, it then walks down to that parent. Any exception is stored in
        /// LastException instead of propagating.
        /// </summary>
        public void SetFocusAfterDeletion()
        {
            try
            {
                ChangeFocusedNodeToRootNode();
                Collapse();
                Expand();
                if (_lastDeletedParentId.HasValue)
                    ChangeFocusedGroupNode(_lastDeletedParentId.Value);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Queries the server license validator on every read, with the same module name that
        /// GetChildNodesDataFromDatasource checks for visitors.
        /// </summary>
        public bool IsVisitManagementLicensed
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ILicenseValidator licenseValidator = serverProxy.GetService<ILicenseValidator>();

                return licenseValidator.LicenseForModuleExist("VisitManagement");
            }
        }
        /// <summary>
        /// Same ancestor walk as the parameterless overload, but it starts from the given group id
        /// instead of _lastUpdatedGroup. It also collapses and expands the target itself after
        /// focusing it. For example, id 3 under 1 focuses 1, then 3, refreshing each.
        /// </summary>
        private void ChangeFocusedGroupNode(int groupId)
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var parentGroupID = new List<int>();
                AccessUserGroup parentGroup = accessUserGroupProxyService.GetById(groupId);
                while (parentGroup != null && parentGroup.ParentID.HasValue)
                {
                    parentGroupID.Add(parentGroup.ParentID.Value);
                    parentGroup = accessUserGroupProxyService.GetById(parentGroup.ParentID.Value);
                }
                parentGroupID.Reverse();

                foreach (int nodeId in parentGroupID)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), nodeId);
                    Collapse();
                    Expand();
                }
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), groupId);
                Collapse();
                Expand();
                viewLoader.CloseWaitDialog();
            }
            catch (Exception exception)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(exception.Message);
            }
        }
        #endregion
        #region Last added identifiers

        /// <summary>
        /// Ids of the last person, visitor and asset added through this presenter's dialogs. Each
        /// is 0 until an add succeeds and keeps its value across later cancelled dialogs.
        /// </summary>
        public int _lastAddedPersonId { get; set; }
        public int _lastAddedVisitorId { get; set; }
        public int _lastAddedAssetId { get; set; }
        #endregion
        #region Public services

        /// <summary>
        /// Adding states created once in the constructor; the private setters keep them from being
        /// replaced from outside.
        /// </summary>
        public ITreeNodeViewState StateAddingPerson { get; private set; }
        public ITreeNodeViewState StateAddingVisitors { get; private set; }
        public ITreeNodeViewState StateAddingAsset { get; private set; }
        #endregion
        #region FSM

        /// <summary>
        /// Identifies this presenter's node type as the AccessUserGroup system object.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)Views.SystemObjectCode.AccessUserGroup; }
        }
        /// <summary>
        /// Values reported by the state-query handlers; setting one changes what the command
        /// manager sees on its next query.
        /// </summary>
        public CommandState AddingAccessUserPersonsCommandState { get; set; }

        public CommandState AddingAccessUserVisitorsCommandState { get; set; }
        public CommandState AddingAccessUserAssetsCommandState { get; set; }
        #endregion
        #region Protected properties

        /// <summary>
        /// Reads the navigation-tree sort setting from the server on every access, so a change to
        /// that setting takes effect on the next child reload. It is true only for ByName.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortbyGroupField = systemParametersService.GetNavigationTreeSortByField();

                return sortbyGroupField == SortByField.ByName;
            }
        }
        #endregion
    }
}
