/*
 * Presents the root "access users" node of a navigation tree: it builds the node's own data, lists
 * up to four permitted child folders (groups, persons, visitors, assets), and drives modal dialogs
 * that add those objects. Bound commands pass user actions to the current state object, and the
 * state decides whether to open an add dialog or wizard. After a successful add, the presenter
 * records the new row id and fetches the entity from a server proxy service. The state can then
 * ask whether the entity sits in a group and walk the group chain to focus its node. Shared fields
 * such as ModalAddingViewResult and LastAddedRowId carry results between these steps.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView {

    /// <summary>
    /// Root Access USers TreeNode ViewPresenter
    /// </summary>
    public class RootAccessUsersTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessUsersTreeNodeView>, IRootAccessUsersTreeNodeViewPresenter, IRootAccessUsersTreeNodeViewEvents {

        #region Fields

        /// <summary>
        /// Keys linking each TreeNodeData.ImageKey to an entry in _usedNodeImages; the two must
        /// stay in step or nodes get no image.
        /// </summary>
        protected const string ACCESS_USER_FOLDER_IMAGE_KEY = "users";

        protected const string ACCESS_USER_GROUP_IMAGE_KEY = "group";

        protected const string ACCESS_USER_PERSON_IMAGE_KEY = "person";

        protected const string ACCESS_USER_ASSET_IMAGE_KEY = "asset";

        protected const string ACCESS_USER_VISITOR_IMAGE_KEY = "visitor";

        /// <summary>
        /// Latest child-folder node data for each kind, overwritten each time
        /// GetChildNodesDataFromDatasource grants permission for that kind and otherwise left as
        /// before.
        /// </summary>
        private TreeNodeData _accessUserPersonTreeNodeData;

        private TreeNodeData _accessUserAssetTreeNodeData;

        private TreeNodeData _accessUserVisitorTreeNodeData;

        private TreeNodeData _accessUserGroupTreeNodeData;

        /// <summary>
        /// Built once in the constructor and returned as the same array by every GetUsedNodeImages
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by AddDialogResultCallback and read right after each ShowDialog call; if
        /// the callback has not run, the previous dialog's value is read.
        /// </summary>
        protected AddViewDialogResult ModalAddingViewResult;

        /// <summary>
        /// Set only when a group, person or asset add dialog returns Ok or the wizard reports an
        /// added person; the matching LastAdded…HasGroup/HasParent checks read it.
        /// </summary>
        protected AccessUserGroup LastAddedAccessUserGroup;

        protected AccessUserPerson LastAddedAccessUserPerson;

        /// <summary>
        /// Visitor and asset entities are kept private here, while the group and person ones are
        /// protected for subclasses.
        /// </summary>
        private AccessUserVisitor _lastAddedAccessUserVisitor;

        private AccessUserAsset _lastAddedAccessUserAsset;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Call order matters: command states are enabled before bindings are registered, so any
        /// state query after binding reports Enable. The adding states are created before any
        /// command can reach them.
        /// </summary>
        public RootAccessUsersTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters) {

            // All five add/wizard commands start enabled; states may change them later through the
            // public setters.
            InitCommandStates();
            BindCommands();

            // The five extra states are built once per presenter; the idle and updating states
            // come from the overridden factory methods.
            CreateSates();

            // Each image is fetched through the system image service and cast to
            // System.Drawing.Image; a key's image number must match what is listed here.
            _usedNodeImages =
                new TreeNodeImage[]
                    {
                        new TreeNodeImage
                            {Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1047), Key = ACCESS_USER_FOLDER_IMAGE_KEY},
                        new TreeNodeImage {Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1026), Key = ACCESS_USER_GROUP_IMAGE_KEY},
                        new TreeNodeImage {Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1027), Key = ACCESS_USER_PERSON_IMAGE_KEY},
                        new TreeNodeImage {Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1028), Key = ACCESS_USER_ASSET_IMAGE_KEY},
                        new TreeNodeImage {Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1029), Key = ACCESS_USER_VISITOR_IMAGE_KEY}
                    };
        }

        #endregion Constructor

        #region Methods

        private void InitCommandStates() {
            AddNewAssetCommandState = CommandState.Enable;
            AddNewGroupCommandState = CommandState.Enable;
            AddNewPersonCommandState = CommandState.Enable;
            AddNewVisitorCommandState = CommandState.Enable;
            ShowPersonOnlineCreationWizardCommandState = CommandState.Enable;
        }

        /// <summary>
        /// Create all states and initialize it for first use
        /// </summary>
        private void CreateSates() {
            StateAddingAccessUserGroup = CreateTreeNodeViewAddingAccessUserGroupState();
            StateAddingAccessUserPerson = CreateTreeNodeViewAddingAccessUserPersonState();
            StateAddingAccessUserAsset = CreateTreeNodeViewAddingAccessUserAssetState();
            StateAddingAccessUserVisitor = CreateTreeNodeViewAddingAccessUserVisitorState();
            StateShowPersonOnlineCreationWizard = CreateTreeNodeViewShowingPersonOnlineCreationWizardState();
        }

        private IRootTreeNodeViewState CreateTreeNodeViewAddingAccessUserGroupState() {
            // The presenter passes itself for all three constructor arguments, so the state
            // reaches the view events, the presenter interface and the state properties through
            // this one object.
            return new RootAccessUsersTreeNodeViewAddingAccessUserGroupState(this, this, this);
        }

        private IRootTreeNodeViewState CreateTreeNodeViewAddingAccessUserPersonState() {
            return new RootAccessUsersTreeNodeViewAddingAccessUserPersonState(this, this, this);
        }

        private IRootTreeNodeViewState CreateTreeNodeViewAddingAccessUserAssetState() {
            return new RootAccessUsersTreeNodeViewAddingAccessUserAssetState(this, this, this);
        }

        private IRootTreeNodeViewState CreateTreeNodeViewAddingAccessUserVisitorState() {
            return new RootAccessUsersTreeNodeViewAddingAccessUserVisitorState(this, this, this);
        }

        private IRootTreeNodeViewState CreateTreeNodeViewShowingPersonOnlineCreationWizardState() {
            return new RootAccessUsersTreeNodeViewShowingPersonOnlineCreationWizardState(this, this, this);
        }

        /// <summary>
        /// Replaces the base updating state with the access-users variant, built the same way as
        /// the other states.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState() {
            return new RootAccessUsersTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        private void BindCommands() {
            // Each command is fetched by id, bound to an execute handler and a state-query
            // handler, and then registered with the central router so it can reach this presenter.
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            //Build commands
            ICommand cmdAddAccessUserAsset = commandManager.GetCommand(1076);
            ICommand cmdAddAccessUserPerson = commandManager.GetCommand(1078);
            ICommand cmdAddAccessUserGroup = commandManager.GetCommand(1077);
            ICommand cmdAddAccessUserVisitor = commandManager.GetCommand(1079);
            ICommand cmdShowPersonCreateOnlineWizard = commandManager.GetCommand(2020);

            //Add command bindings
            CommandTargetBindings.AddBinding(cmdAddAccessUserAsset, AddAssetCommandExecuteHandler, AddAssetCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(cmdAddAccessUserPerson, AddPersonCommandExecuteHandler, AddPersonCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(cmdAddAccessUserGroup, AddGroupCommandExecuteHandler, AddGroupCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(cmdAddAccessUserVisitor, AddVisitorCommandExecuteHandler, AddVisitorCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(cmdShowPersonCreateOnlineWizard, ShowPersonOnlineCreationWizardCommandExecuteHandler, ShowPersonOnlineCreationWizardCommandStateQueryHandler);

            //Add to central command router
            CommandSourceAdapter.AddBinding(cmdAddAccessUserAsset);
            // Only commands registered here are routed to this presenter; a command bound but not
            // registered would never reach its handlers.
            CommandSourceAdapter.AddBinding(cmdAddAccessUserPerson);
            CommandSourceAdapter.AddBinding(cmdAddAccessUserGroup);
            CommandSourceAdapter.AddBinding(cmdAddAccessUserVisitor);
            CommandSourceAdapter.AddBinding(cmdShowPersonCreateOnlineWizard);
        }

        /// <summary>
        /// Forwards to the current state; CurrentState must implement
        /// IRootAccessUsersTreeNodeViewState, or the `as` cast yields null and the call throws.
        /// Marking Handled stops further routing.
        /// </summary>
        private void AddAssetCommandExecuteHandler(Object sender, CommandExecuteEventArgs e) {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnAddNewAccessUserAssetCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored AddNewAssetCommandState, so enabling or disabling depends on whatever
        /// last set the property; the other four query handlers follow the same pattern.
        /// </summary>
        private void AddAssetCommandStateQueryHandler(Object sender, CommandStateEventArgs e) {
            e.CommandState = AddNewAssetCommandState;
            e.Handled = true;
        }

        private void AddPersonCommandExecuteHandler(Object sender, CommandExecuteEventArgs e) {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnAddNewAccessUserPersonCommand();
            e.Handled = true;
        }

        private void AddPersonCommandStateQueryHandler(Object sender, CommandStateEventArgs e) {
            e.CommandState = AddNewPersonCommandState;
            e.Handled = true;
        }

        private void AddGroupCommandExecuteHandler(Object sender, CommandExecuteEventArgs e) {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnAddNewAccessUserGroupCommand();
            e.Handled = true;
        }

        private void AddGroupCommandStateQueryHandler(Object sender, CommandStateEventArgs e) {
            e.CommandState = AddNewGroupCommandState;
            e.Handled = true;
        }

        private void AddVisitorCommandExecuteHandler(Object sender, CommandExecuteEventArgs e) {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnAddNewAccessUserVisitorCommand();
            e.Handled = true;
        }

        private void AddVisitorCommandStateQueryHandler(Object sender, CommandStateEventArgs e) {
            e.CommandState = AddNewVisitorCommandState;
            e.Handled = true;
        }

        private void ShowPersonOnlineCreationWizardCommandExecuteHandler(Object sender, CommandExecuteEventArgs e) {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnShowPersonCreateOnlineWizardCommand();
            e.Handled = true;
        }

        private void ShowPersonOnlineCreationWizardCommandStateQueryHandler(Object sender, CommandStateEventArgs e) {
            e.CommandState = ShowPersonOnlineCreationWizardCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Always true, so this root node is treated as a place where objects can be added.
        /// </summary>
        public override Boolean IsSelectedAddAbleNode() {
            return true;
        }

        /// <summary>
        /// The idle state is the access-users variant, created through the base factory hook like
        /// the updating state.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState() {
            return new RootAccessUsersTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Builds a fixed node: localized caption, no Id, folder image and ChildNodesCount of 1, so
        /// the node shows as expandable before its children are counted. Failures are stored in
        /// LastException and reported as GeneralException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            try {
                NodeData = new TreeNodeData {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeAccessUsersText,
                    ChildNodesCount = 1,
                    Id = null,
                    ImageKey = ACCESS_USER_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootAccessUsersTreeNodeView)
                };

                return GetDataFromDatasourceResult.NoError;
            } catch (Exception exception) {
                LastException = exception;
                return GetDataFromDatasourceResult.GeneralException;
            }
        }

        /// <summary>
        /// Show Access User Group Add Modal View Dialog
        /// </summary>
        public virtual AddViewDialogResult ShowModalAddingAccessUserGroupView() {
            // The proxy service is fetched before the dialog opens and is used only to load the
            // new group after an Ok result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserGroupAddViewPresenter accessUserGroupAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupAddViewPresenter>(null);

            // Modal call: the result is taken from ModalAddingViewResult, which
            // AddDialogResultCallback fills from the dialog's result object.
            accessUserGroupAddViewPresenter.ShowDialog(AddDialogResultCallback);

            // Only on Ok are the new row id and entity recorded; on any other result
            // LastAddedRowId and LastAddedAccessUserGroup keep earlier values.
            if (ModalAddingViewResult == AddViewDialogResult.Ok) {
                LastAddedRowId = accessUserGroupAddViewPresenter.AddedRowId;
                LastAddedAccessUserGroup = accessUserGroupService.GetById(LastAddedRowId);
            }

            return ModalAddingViewResult;
        }

        /// <summary>
        /// Show Access User Person Add Modal View Dialog
        /// </summary>
        public virtual AddViewDialogResult ShowModalAddingAccessUserPersonView() {
            // Same flow as the group dialog, but the person is loaded with GetById into
            // LastAddedAccessUserPerson.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonService = serverProxy.GetService<IAccessUserPersonProxyService>();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserPersonAddViewPresenter accessUserPersonAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserPersonAddViewPresenter>(null);

            accessUserPersonAddViewPresenter.ShowDialog(AddDialogResultCallback);

            if (ModalAddingViewResult == AddViewDialogResult.Ok) {
                LastAddedRowId = accessUserPersonAddViewPresenter.AddedRowId;
                LastAddedAccessUserPerson = accessUserPersonService.GetById(LastAddedRowId);
            }

            return ModalAddingViewResult;
        }

        /// <summary>
        /// Show Access User Visitor Add Modal View Dialog
        /// </summary>
        public AddViewDialogResult ShowModalAddingAccessUserVisitorView() {
            // The visitor is loaded through the person proxy service with
            // GetVisitorTreeListItemById, not through a separate visitor service.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonService = serverProxy.GetService<IAccessUserPersonProxyService>();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserVisitorAddViewPresenter accessUserVAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorAddViewPresenter>(null);

            accessUserVAddViewPresenter.ShowDialog(AddDialogResultCallback);

            if (ModalAddingViewResult == AddViewDialogResult.Ok) {
                LastAddedRowId = accessUserVAddViewPresenter.AddedRowId;
                // Kept for LastAddedVisitorHasGroup and ChangeFocusedNodeToLastAddedVisitor, which
                // read its GroupID and ID.
                _lastAddedAccessUserVisitor = accessUserPersonService.GetVisitorTreeListItemById(LastAddedRowId);
            }

            return ModalAddingViewResult;
        }

        /// <summary>
        /// Init and Show Person Create Online Wizard
        /// </summary>
        public bool ShowModalPersonOnlineCreationWizard() {
            // Unlike the add dialogs, the outcome here comes from the wizard presenter's
            // HasPersonAdded and PersonId, not from ModalAddingViewResult.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService accessUserPersonService = serverProxy.GetService<IAccessUserPersonProxyService>();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An existing wizard presenter instance is reused when the manager returns one; a new
            // one is created only when that returns null.
            IAccessUserPersonOnlineManagementWizardViewPresenter accessUserPersonOnlineManagementWizardViewPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>(null)
                    ?? viewPresenterManager.CreatePresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>(null);

            AccessUserPersonOnlineManagementWizardViewParameters createPersonWizardViewParameters = new AccessUserPersonOnlineManagementWizardViewParameters(
                AccessUserPersonOnlineManagementWizardMode.Creation
            );

            // The wizard is opened in Creation mode; its callback does nothing, so the result is
            // read from the presenter after ShowDialog returns.
            accessUserPersonOnlineManagementWizardViewPresenter.ShowDialog(
                ShowModalCreatePersonWizardViewDialogResultCallback,
                createPersonWizardViewParameters
            );

            // On success the person is loaded with GetTreeListItemById, and LastAddedRowId is set
            // to the wizard's PersonId.
            if (accessUserPersonOnlineManagementWizardViewPresenter.HasPersonAdded) {
                LastAddedRowId = accessUserPersonOnlineManagementWizardViewPresenter.PersonId;
                LastAddedAccessUserPerson = accessUserPersonService.GetTreeListItemById(LastAddedRowId);
            }

            return accessUserPersonOnlineManagementWizardViewPresenter.HasPersonAdded;
        }

        /// <summary>
        /// Intentionally empty; the wizard's result object is ignored.
        /// </summary>
        private void ShowModalCreatePersonWizardViewDialogResultCallback(Object result) {
            return;
        }

        /// <summary>
        /// False when no group has been added yet or when the added group is top level (ParentID
        /// null).
        /// </summary>
        public Boolean LastAddedGroupHasParent() {
            return LastAddedAccessUserGroup != null && LastAddedAccessUserGroup.ParentID.HasValue;
        }

        /// <summary>
        /// Passes LastAddedAccessUserGroup, which must not be null; a null here throws inside the
        /// try and is logged.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedGroup() {
            ChangeFocusedGroupNode(LastAddedAccessUserGroup);
        }

        /// <summary>
        /// Focuses a group deep in the tree by first focusing and reloading each ancestor from the
        /// top down, so every level's children exist before the next focus.
        /// </summary>
        private void ChangeFocusedGroupNode(AccessUserGroup group) {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> parentGroupIds = new List<int>();
                // The group is reloaded from the server so its ParentID chain reflects stored
                // data; a null result ends the walk at once.
                AccessUserGroup currentGroup = accessUserGroupService.GetById(group.ID);

                // Collects ancestors from nearest to farthest; for group 7 with parent 4, whose
                // parent is 2 with no parent, the list becomes [4, 2].
                while (currentGroup != null && currentGroup.ParentID != null) {
                    parentGroupIds.Add((Int32)currentGroup.ParentID);
                    currentGroup = accessUserGroupService.GetById((Int32)currentGroup.ParentID);
                }

                // Expands this root so its top-level child folders exist before any group node is
                // focused.
                Expand();

                // Reversal gives top-down order, so [4, 2] becomes [2, 4] and the outermost
                // ancestor is focused first.
                parentGroupIds.Reverse();

                // For each ancestor, focus it and then collapse/expand so its children are loaded;
                // the trace focuses 2, reloads, then focuses 4, reloads.
                foreach (int id in parentGroupIds) {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), id);
                    Collapse();
                    Expand();
                }

                // With all ancestors loaded, the target group, 7 in the trace, can be found and
                // focused.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), group.ID);

                viewLoader.CloseWaitDialog();
            } catch (Exception ex) {
                // The wait dialog is closed on failure too, and only the message is logged, so the
                // caller sees no exception and no result.
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Used for objects placed directly under the root folder: refresh through the current
        /// state, reload children by collapse/expand, then focus the new row. Failures go to
        /// LastException, with no wait dialog or log.
        /// </summary>
        public void SelectLastAddedGroup() {

            try {
                var state = CurrentState;
                // The current state is captured once before refreshing, so the update uses that
                // state object.
                state.UpdateViewFromDatasource();

                // Collapsing then expanding forces the child list to be rebuilt, so the newly
                // added node is present when focused.
                Collapse();
                Expand();

                // Uses LastAddedRowId, which the add dialog or wizard set on success; if no add
                // happened, the earlier id is used.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), LastAddedRowId);

                Expand();
            } catch (Exception exception) {
                LastException = exception;
            }
        }

        /// <summary>
        /// Decides between focusing through the group chain and the simpler SelectLastAddedPerson;
        /// false when no person was recorded or it has no group.
        /// </summary>
        public Boolean LastAddedPersonHasGroup() {
            return LastAddedAccessUserPerson != null && LastAddedAccessUserPerson.GroupID.HasValue;
        }

        public void ChangeFocusedNodeToLastAddedPerson() {
            // Same ancestor walk as ChangeFocusedGroupNode, but the person's own group starts the
            // list, so a person in group 7 gives [7, 4, 2], reversed to [2, 4, 7].
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> parentGroupIds = new List<int>();
                // Needs a recorded person with a GroupID value; otherwise the cast or property
                // access throws, and the catch closes the wait dialog and logs.
                AccessUserGroup currentGroup = accessUserGroupService.GetById((Int32)LastAddedAccessUserPerson.GroupID);
                // The starting group is added before the loop, because the final focus targets the
                // person, not a group.
                parentGroupIds.Add(currentGroup.ID);

                while (currentGroup != null && currentGroup.ParentID != null) {
                    parentGroupIds.Add((Int32)currentGroup.ParentID);
                    currentGroup = accessUserGroupService.GetById((Int32)currentGroup.ParentID);
                }

                Expand();

                parentGroupIds.Reverse();

                foreach (int id in parentGroupIds) {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), id);
                    Collapse();
                    Expand();
                }

                // The person node is looked up by LastAddedAccessUserPerson.ID, not by
                // LastAddedRowId.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserPerson), LastAddedAccessUserPerson.ID);

                viewLoader.CloseWaitDialog();
            } catch (Exception ex) {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        public void SelectLastAddedPerson() {

            try {
                var state = CurrentState;
                state.UpdateViewFromDatasource();

                Collapse();
                Expand();

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserPerson), LastAddedRowId);

                Expand();
            } catch (Exception exception) {
                LastException = exception;
            }
        }

        /// <summary>
        /// Reads the visitor loaded from the person proxy service; false when no visitor was
        /// recorded or it has no group.
        /// </summary>
        public Boolean LastAddedVisitorHasGroup() {
            return _lastAddedAccessUserVisitor != null && _lastAddedAccessUserVisitor.GroupID.HasValue;
        }

        /// <summary>
        /// Same walk as for persons, started from the visitor's GroupID and ending on the
        /// AccessUserVisitor node with the visitor's ID.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedVisitor() {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> parentGroupIds = new List<int>();
                AccessUserGroup currentGroup = accessUserGroupService.GetById((Int32)_lastAddedAccessUserVisitor.GroupID);
                parentGroupIds.Add(currentGroup.ID);

                while (currentGroup != null && currentGroup.ParentID != null) {
                    parentGroupIds.Add((Int32)currentGroup.ParentID);
                    currentGroup = accessUserGroupService.GetById((Int32)currentGroup.ParentID);
                }

                Expand();

                parentGroupIds.Reverse();

                foreach (int id in parentGroupIds) {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), id);
                    Collapse();
                    Expand();
                }

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserVisitor), _lastAddedAccessUserVisitor.ID);

                viewLoader.CloseWaitDialog();
            } catch (Exception ex) {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Same refresh-and-focus sequence as SelectLastAddedPerson, but it looks up an
        /// AccessUserVisitor node by LastAddedRowId.
        /// </summary>
        public void SelectLastAddedVisitor() {

            try {
                var state = CurrentState;
                state.UpdateViewFromDatasource();

                Collapse();
                Expand();

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserVisitor), LastAddedRowId);

                Expand();
            } catch (Exception exception) {
                LastException = exception;
            }
        }

        /// <summary>
        /// Asks the server's license validator on each read, so the answer follows the current
        /// license without any caching.
        /// </summary>
        public Boolean IsVisitorManagementLicensed {
            get {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ILicenseValidator lincenseValidator = serverProxy.GetService<ILicenseValidator>();

                return lincenseValidator.LicenseForModuleExist("VisitManagement");
            }
        }

        /// <summary>
        /// Read Add Adding DialogResult
        /// </summary>
        /// <param name="result">showed dialog result</param>
        protected void AddDialogResultCallback(object result) {
            // Unboxes the dialog result; a result that is not an AddViewDialogResult makes the
            // cast throw inside the dialog's callback.
            ModalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Always reports Failed; adding from this node goes through the typed ShowModalAdding…View
        /// methods that the states call.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView() {
            return AddViewDialogResult.Failed;
        }

        /// <summary>
        /// No document view is opened for this root node.
        /// </summary>
        public override void ShowDocumentView() {
            return;
        }

        /// <summary>
        /// Passes whatever the last GetChildNodesDataFromDatasource stored, so that call must come
        /// first.
        /// </summary>
        public override void AddChildNodesToView() {
            View.AddChildNodes(ChildNodesData);
        }

        /// <summary>
        /// Builds the child folders in a fixed order: groups, persons, visitors, assets. Each one
        /// is added only when its permission check returns Enable. If none qualify, ChildNodesData
        /// becomes an empty array.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ISystemInformationProxyService systemInformationService = serverProxy.GetService<ISystemInformationProxyService>();

            List<TreeNodeData> treeNodeDatas = new List<TreeNodeData>();

            try {
                // One server call supplies all four counts, and each count becomes its folder's
                // ChildNodesCount.
                AccessUserObjectsCountInformation accessUserObjectCountInformation = systemInformationService.GetAccessUserObjectsCountInformation();

                // HasPermission is asked with a per-kind code and the same second argument for
                // every folder; only Enable counts as permitted.
                if (CommandPermissionCache.Instance.HasPermission(1026, 2) == CommandState.Enable) {
                    // Only the group folder sets ParentIdentity to 0; the other folders leave it
                    // at its default.
                    _accessUserGroupTreeNodeData = new TreeNodeData {
                        Caption = SystemObjectNames.AccessUserGroupPlural,
                        ChildNodesCount = accessUserObjectCountInformation.AccessUserGroupsCount,
                        Id = null,
                        ParentIdentity = 0,
                        ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserGroupsTreeNodeView)
                    };

                    treeNodeDatas.Add(_accessUserGroupTreeNodeData);
                }

                // Persons follow groups; with both permitted and nothing else, ChildNodesData
                // holds exactly these two entries.
                if (CommandPermissionCache.Instance.HasPermission(1027, 2) == CommandState.Enable) {
                    _accessUserPersonTreeNodeData = new TreeNodeData {
                        Caption = SystemObjectNames.AccessUserPersonPlural,
                        ChildNodesCount = accessUserObjectCountInformation.AccessUserPersonsCount,
                        Id = null,
                        ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserPersonsTreeNodeView)
                    };

                    treeNodeDatas.Add(_accessUserPersonTreeNodeData);
                }

                // Visitors need both the permission and the "VisitManagement" license module;
                // either one missing hides the folder.
                if (CommandPermissionCache.Instance.HasPermission(1029, 2) == CommandState.Enable
                    && IsLicenseContainsModule("VisitManagement")) {

                    _accessUserVisitorTreeNodeData = new TreeNodeData {
                        Caption = SystemObjectNames.AccessUserVisitorPlural,
                        ChildNodesCount = accessUserObjectCountInformation.AccessUserVisitorsCount,
                        Id = null,
                        ImageKey = ACCESS_USER_VISITOR_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserVisitorsTreeNodeView),                        
                    };

                    treeNodeDatas.Add(_accessUserVisitorTreeNodeData);
                }

                // Assets come last, so their folder always follows visitors when both are shown.
                if (CommandPermissionCache.Instance.HasPermission(1028, 2) == CommandState.Enable) {
                    _accessUserAssetTreeNodeData = new TreeNodeData {
                        Caption = SystemObjectNames.AccessUserAssetPlural,
                        ChildNodesCount = accessUserObjectCountInformation.AccessUserAssetsCount,
                        Id = null,
                        ImageKey = ACCESS_USER_ASSET_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserAssetsTreeNodeView),                        
                    };

                    treeNodeDatas.Add(_accessUserAssetTreeNodeData);
                }

                // ChildNodesData is replaced only on success; on an exception the earlier array is
                // kept.
                ChildNodesData = treeNodeDatas.ToArray();

                return GetDataFromDatasourceResult.NoError;
            } catch (Exception exception) {
                // The exception is stored rather than thrown, and the caller gets
                // GeneralException.
                LastException = exception;
                return GetDataFromDatasourceResult.GeneralException;
            }
        }

        /// <summary>
        /// Queries the license validator for a named module; used by the visitor folder check.
        /// </summary>
        private Boolean IsLicenseContainsModule(string licenseModuleName) {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ILicenseValidator lincenseValidator = serverProxy.GetService<ILicenseValidator>();

            return lincenseValidator.LicenseForModuleExist(licenseModuleName);
        }

        public override TreeNodeImage[] GetUsedNodeImages() {
            return _usedNodeImages;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Hides the base View with a typed view; the getter casts, so a base view of another type
        /// throws here.
        /// </summary>
        public new IRootAccessUsersTreeNodeView View {
            get { return (IRootAccessUsersTreeNodeView) base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Get TreeNodeData for Root TreeNode view
        /// </summary>
        /// <returns>View treenode data</returns>
        public TreeNodeData GetNodeData() {
            // Refreshes through the current state first, then returns NodeData as that refresh
            // left it.
            IRootTreeNodeViewState state = CurrentState;
            state.UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Returns NodeData without UpdateViewFromDatasource method call (need only once when node expanding)
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate() {
            // The call's result is ignored; if loading fails, the earlier NodeData is returned.
            GetNodeDataFromDatasource();

            return NodeData;
        }

        #region ICommandTarget Members

        /// <summary>
        /// Each public event method forwards to the same-named method on the current state, which
        /// must implement IRootAccessUsersTreeNodeViewState.
        /// </summary>
        public void OnAddNewAccessUserGroupCommand() {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnAddNewAccessUserGroupCommand();
        }

        public void OnAddNewAccessUserPersonCommand() {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnAddNewAccessUserPersonCommand();
        }

        public void OnAddNewAccessUserAssetCommand() {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnAddNewAccessUserAssetCommand();
        }

        public void OnAddNewAccessUserVisitorCommand() {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnAddNewAccessUserVisitorCommand();
        }

        public void OnShowPersonCreateOnlineWizardCommand() {
            ((IRootAccessUsersTreeNodeViewEvents) (CurrentState as IRootAccessUsersTreeNodeViewState)).OnShowPersonCreateOnlineWizardCommand();
        }

        #endregion ICommandTarget Members

        #region Core RootTreeNodeViewState Members

        /// <summary>
        /// Read by the state-query handlers and enabled by InitCommandStates; states may set them
        /// to change what the command sources show.
        /// </summary>
        public CommandState AddNewGroupCommandState {
            get;
            set;
        }

        public CommandState AddNewPersonCommandState {
            get;
            set;
        }

        public CommandState AddNewAssetCommandState {
            get;
            set;
        }

        public CommandState AddNewVisitorCommandState {
            get;
            set;
        }

        public CommandState ShowPersonOnlineCreationWizardCommandState {
            get;
            set;
        }

        /// <summary>
        /// Assigned once in CreateSates and read-only from outside, so states switch to these
        /// shared instances rather than creating new ones.
        /// </summary>
        public IRootTreeNodeViewState StateAddingAccessUserGroup {
            get;
            private set;
        }

        public IRootTreeNodeViewState StateAddingAccessUserPerson {
            get;
            private set;
        }

        public IRootTreeNodeViewState StateAddingAccessUserAsset {
            get;
            private set;
        }

        public IRootTreeNodeViewState StateAddingAccessUserVisitor {
            get;
            private set;
        }

        public IRootTreeNodeViewState StateShowPersonOnlineCreationWizard {
            get;
            private set;
        }

        #endregion Core RootTreeNodeViewState Members

        /// <summary>
        /// Fixed system object code for this node type.
        /// </summary>
        public override Int16 SystemObjectCode {
            get {
                return 1047;
            }
        }

        /// <summary>
        /// Read from the server's navigation-tree setting on each access; children sort by caption
        /// only when the setting is SortByField.Caption.
        /// </summary>
        protected override bool SortChildsByCaption {
            get {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var sortByParameter = systemParametersService.GetNavigationTreeSortByField();

                return sortByParameter == SortByField.Caption;
            }
        }

        #endregion Properties

        #region IRootAccessUsersTreeNodeViewPresenter Members

        /// <summary>
        /// Show Access User Asset Add Modal View Dialog
        /// </summary>
        /// <returns></returns>
        public AddViewDialogResult ShowModalAddingAccessUserAssetView() {
            // Same flow as the group and person dialogs, but the asset is loaded through the asset
            // proxy service into _lastAddedAccessUserAsset.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserAssetAddViewPresenter accessUserAssetAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserAssetAddViewPresenter>(null);

            accessUserAssetAddViewPresenter.ShowDialog(AddDialogResultCallback);

            if (ModalAddingViewResult == AddViewDialogResult.Ok) {
                LastAddedRowId = accessUserAssetAddViewPresenter.AddedRowId;
                _lastAddedAccessUserAsset = accessUserAssetService.GetById(LastAddedRowId);
            }

            return ModalAddingViewResult;
        }

        /// <summary>
        /// False when no asset was recorded or the asset has no group; then SelectLastAddedAsset
        /// applies instead of the group walk.
        /// </summary>
        public Boolean LastAddedAssetHasGroup() {
            return _lastAddedAccessUserAsset != null && _lastAddedAccessUserAsset.GroupID.HasValue;
        }

        /// <summary>
        /// Same refresh, collapse/expand and focus sequence as the other Select methods, here for
        /// an AccessUserAsset node.
        /// </summary>
        public void SelectLastAddedAsset() {

            try {
                var state = CurrentState;
                state.UpdateViewFromDatasource();

                Collapse();
                Expand();

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserAsset), LastAddedRowId);

                Expand();
            } catch (Exception exception) {
                LastException = exception;
            }
        }

        /// <summary>
        /// Focuses the new asset through its group chain: the asset's group and its ancestors are
        /// focused top down, and then the asset node.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedAsset() {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> parentGroupIds = new List<int>();
                // Needs a recorded asset with a GroupID value; otherwise the exception is caught,
                // the wait dialog closed and the message logged.
                AccessUserGroup currentGroup = accessUserGroupService.GetById((Int32)_lastAddedAccessUserAsset.GroupID);
                parentGroupIds.Add(currentGroup.ID);

                while (currentGroup != null && currentGroup.ParentID != null) {
                    parentGroupIds.Add((Int32)currentGroup.ParentID);
                    currentGroup = accessUserGroupService.GetById((Int32)currentGroup.ParentID);
                }

                Expand();

                parentGroupIds.Reverse();

                foreach (int id in parentGroupIds) {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), id);
                    Collapse();
                    Expand();
                }

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserAsset), _lastAddedAccessUserAsset.ID);

                viewLoader.CloseWaitDialog();
            } catch (Exception ex) {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        #endregion IRootAccessUsersTreeNodeViewPresenter Members
    }
}
