/*
 * Presents the node that lists an access controller's doors in a navigation tree, plus the dialogs
 * and focus moves that follow adding a door group or running the entry wizard.
 * GetNodeDataFromDatasource loads the controller and a child count.
 * GetChildNodesDataFromDatasource builds child rows for root door groups and ungrouped doors; door
 * groups appear only when the operator has the group permission. Commands bound in the constructor
 * forward to the current state object, and each state object is built with this presenter. Fields
 * shared across calls hold the loaded AccessController, the dialog results written by callbacks,
 * and the last added group. Node data must load before child rows for any door are built, because
 * those rows read AccessController.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class StandardRootAccessControllerDoorsTreeNodeViewPresenter : RootAccessControllerDoorsTreeNodeViewPresenter, IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions, IFullRootAccessControllerDoorsTreeNodeViewPresenterCommandStates, IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM
    {
        #region Private Fields

        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingAccessDoorGroupView;
        /// it keeps the last result between calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written only by ShowEntryCreateWizardViewDialogResultCallback and returned by
        /// ShowModalEntryCreateWizardView.
        /// </summary>
        private AddViewDialogResult _modalShowEntryCreatorViewResult;
        /// <summary>
        /// Set only when the add-group dialog ends with Ok; stays null until then, which
        /// LastAddedGroupHasParent checks.
        /// </summary>
        private AccessDoorGroup _lastAddedAccessDoorGroup;
        #endregion Private Fields

        #region Constructors and Destructors

        /// <summary>
        /// Runs after the base constructor. The order is command states, then command bindings,
        /// then the extra state objects.
        /// </summary>
        public StandardRootAccessControllerDoorsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The add-group command starts enabled. Both state query handlers report this value.
            InitCommandStates();
            BindCommands();
            CreateSates();
        }

        #endregion Constructors and Destructors

        #region Methods

        private void InitCommandStates()
        {
            AddNewGroupCommandState = CommandState.Enabled;
        }

        private void CreateSates()
        {
            // These two states are created once and kept for the presenter's lifetime in
            // get-only-outside properties.
            StateAddingAccessDoorGroup = CreateTreeNodeViewAddingAccessDoorGroupState();
            StateShowingEntryCreator = CreateRootTreeNodeViewShowEntryCreatorState();
        }

        private IRootTreeNodeViewState CreateTreeNodeViewAddingAccessDoorGroupState()
        {
            // This presenter is passed for all three constructor arguments. It implements the
            // actions, command-state and state-machine interfaces the states may need.
            return new RootAccessControllerDoorsTreeNodeViewAddingAccessDoorGroupState(this, this, this);
        }

        private IRootTreeNodeViewState CreateRootTreeNodeViewShowEntryCreatorState()
        {
            return new RootAccessControllerDoorsTreeNodeViewShowEntryCreatorState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            // Overrides the base factory so that node refreshes use the door-specific updating
            // state.
            return new RootAccessControllerDoorsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
        
        private void BindCommands()
        {
            // Both commands are fetched from the command manager by fixed numeric id.
            var commandManager = Services.GetService<ICommandManager>();
            var addGroupCommand = commandManager.GetCommand(1136);
            var showEntryCreatorCommand = commandManager.GetCommand(1158);

            // The target binding decides what runs on execute and which enablement the command
            // reports while this node is the target.
            CommandTargetBindings.AddBinding(addGroupCommand, AddGroupCommandExecuteHandler,
                AddGroupCommandStateQueryHandler);

            CommandTargetBindings.AddBinding(showEntryCreatorCommand, ShowEntryCreatorCommandExecuteHandler,
                ShowEntryCreatorCommandStateQueryHandler);

            // Registers the same two commands with the source adapter, so this node can also raise
            // them.
            CommandSourceAdapter.AddBinding(addGroupCommand);
            CommandSourceAdapter.AddBinding(showEntryCreatorCommand);
        }

        /// <summary>
        /// Execution is delegated to whichever state is current, so the effect depends on the state
        /// machine's present state. Marking the event Handled stops further routing.
        /// </summary>
        private void AddGroupCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootAccessControllerDoorsTreeNodeViewState)CurrentState).OnAddGroupCommand();
            e.Handled = true;
        }
        
        private void AddGroupCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored enablement rather than computing it, so changing
            // AddNewGroupCommandState is enough to change what the UI shows.
            e.CommandState = AddNewGroupCommandState;
            e.Handled = true;
        }

        private void ShowEntryCreatorCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootAccessControllerDoorsTreeNodeViewState)CurrentState).OnShowEntryCreatorCommand();
            e.Handled = true;
        }

        private void ShowEntryCreatorCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports AddNewGroupCommandState, the same value the add-group command reports.
            e.CommandState = AddNewGroupCommandState;
            e.Handled = true;
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            // Supplies the door-specific idle state to the base state machine.
            return new RootAccessControllerDoorsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewAddingChildNodeState()
        {
            // Adding a child of this node means adding a door, so the child-adding state is the
            // door-adding state.
            return new RootAccessControllerDoorsTreeNodeViewAddingAccessDoorState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Any failure is stored in LastException and reported as Error instead of being
            // thrown. The caller decides how to react from the result value.
            try
            {
                LoadAccessControllerDoors();
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        private void LoadAccessControllerDoors()
        {
            // Two proxy services are needed: one for the controller itself and one for counting
            // its doors.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            var accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            // The node id of this view is the access controller id, narrowed to int.
            int id = (int) View.GetNodeId();

            // Sets the shared AccessController that child building, ControllerType and the entry
            // wizard read later.
            AccessController = accessControllerService.GetById(id);
            AccessControllerName = AccessController.Name;

            // The child count adds doors and root groups. For example, 5 doors and 2 groups give
            // ChildNodesCount 7. Without the group permission the group term is 0, so the same
            // case gives 5.
            var accessDoorChildsCount = accessDoorService.Count(id);
            
            int accessDoorGroupChildsCount = GetAccessDoorGroupsCount(id);

            // The caption is the plural door name for this controller's type, not the controller's
            // name.
            string accessDoorPlural =
                SystemObjectNames.AccessDoorPlural(AccessController.ControllerType.Type);

            NodeData = 
                new TreeNodeData
                {
                    Caption = accessDoorPlural,
                    ChildNodesCount = accessDoorChildsCount + accessDoorGroupChildsCount,
                    Id = id,
                    ImageKey = AccessController.ControllerType.IsStandardController() ? "access_door" : "access_floor",
                    ViewType = typeof (IRootAccessControllerDoorsTreeNodeView)
                };
        }

        /// <summary>
        /// Returns 0 without asking the service when the permission is missing. This keeps the node
        /// count consistent with GetAccessDoorGroups, which returns an empty list in the same case.
        /// </summary>
        private int GetAccessDoorGroupsCount(int accessControllerId)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorGroupService = serverProxy.GetService<IAccessDoorGroupProxyService>();

            return HasPermissionToShowAccessDoorGroups() ? 
                     accessDoorGroupService.Count(accessControllerId) :
                       0;
        }
        
        private bool HasPermissionToShowAccessDoorGroups()
        {
            // Asks the shared permission cache with two fixed numeric arguments; the lookup
            // returns a CommandState rather than a bool.
            var showAccessDoorGroupsPermission = 
                CommandPermissionCache.Instance
                                      .HasPermission(1078,
                                                     2);

            // Only Enabled counts as permission; any other state hides the groups.
            return showAccessDoorGroupsPermission == CommandState.Enabled;
        }
        
        public override void AddChildNodesToView()
        {
            // Passes whatever ChildNodesData holds. If the last child load failed, that is still
            // the previous array.
            View.AddChildNodes(ChildNodesData);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // These service lookups sit outside the try block, so a failure here propagates
            // instead of becoming an Error result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            var accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
            var functionService = serverProxy.GetService<IFunctionService>();

            try
            {
                int accessControllerId = (int) View.GetNodeId();
                // Only doors with no group are direct children; grouped doors appear under their
                // group nodes.
                var foundAccessDoors = accessDoorService.GetAllNotAssignedToGroupByControllerId(accessControllerId)
                                                        .ToList();
                
                var foundAccessDoorGroups = GetAccessDoorGroups(accessControllerId);

                // The three function checks are per controller, not per door, so every door row
                // gets the same child count. Each query is materialized only as far as Any needs.
                var inputFunctionsExist =
                    functionService.GetAccessDoorInputFunctionsByController(accessControllerId).Any();
                var outputFunctionsExist =
                    functionService.GetAccessDoorOutputFunctionsByController(accessControllerId).Any();
                var functionKeyFunctionsExist =
                    functionService.GetAccessDoorFunctionKeyFunctionsByController(accessControllerId).Any();

                List<TreeNodeData> dataListOfAllGroups;
                List<TreeNodeData> dataListOfAllDoors;

                // SortChildsByCaption asks the server on each read. It is read once here, so one
                // load uses one ordering.
                if (SortChildsByCaption)
                {
                    // Groups and doors are ordered by Name separately, so groups always precede
                    // doors whatever their names.
                    dataListOfAllGroups = foundAccessDoorGroups
                                          .OrderBy(group => group.Name).ToList().ConvertAll(
                                              group => new TreeNodeData
                                              {
                                                  Caption = group.Name.PrefixWith(group.ID),
                                                  ChildNodesCount = group.Groups.Count + group.Doors.Count,
                                                  Id = group.ID,
                                                  Entity = group,
                                                  ImageKey = "access_door_group",
                                                  ViewType = typeof(IAccessDoorGroupTreeNodeView),
                                                  ParentIdentity = group.AccessControllerID.GetValueOrDefault()
                                              });

                    dataListOfAllDoors = foundAccessDoors
                        .OrderBy(door => door.Name).ToList()
                        .ConvertAll(
                            door => new TreeNodeData
                            {
                                Caption = door.Name.PrefixWith(door.ID),
                                ChildNodesCount = HasCurrentOperatorSystemAdministratorScope()
                                    ? (inputFunctionsExist || outputFunctionsExist ||
                                       functionKeyFunctionsExist
                                        ? 1
                                        : 0)
                                    : 0,
                                Id = door.ID,
                                Entity = door,
                                ImageKey = AccessController.ControllerType.IsStandardController()
                                    ? "access_door"
                                    : "access_floor",
                                ViewType = typeof(IAccessDoorTreeNodeView),
                                ParentIdentity = door.AccessControllerID.GetValueOrDefault()
                            });
                }
                else
                {
                    // Unsorted, both lists keep the order the services returned; the row shape
                    // matches the sorted branch.
                    dataListOfAllGroups = foundAccessDoorGroups.ConvertAll(
                            group => new TreeNodeData
                            {
                                Caption = group.Name.PrefixWith(group.ID),
                                ChildNodesCount = group.Groups.Count + group.Doors.Count,
                                Id = group.ID,
                                Entity = group,
                                ImageKey = "access_door_group",
                                ViewType = typeof(IAccessDoorGroupTreeNodeView),
                                ParentIdentity = group.AccessControllerID.GetValueOrDefault()
                            });

                    dataListOfAllDoors = foundAccessDoors.ConvertAll(
                            door => new TreeNodeData
                            {
                                Caption = door.Name.PrefixWith(door.ID),
                                ChildNodesCount = HasCurrentOperatorSystemAdministratorScope()
                                    ? (inputFunctionsExist || outputFunctionsExist ||
                                       functionKeyFunctionsExist
                                        ? 1
                                        : 0)
                                    : 0,
                                Id = door.ID,
                                Entity = door,
                                ImageKey = AccessController.ControllerType.IsStandardController()
                                    ? "access_door"
                                    : "access_floor",
                                ViewType = typeof(IAccessDoorTreeNodeView),
                                ParentIdentity = door.AccessControllerID.GetValueOrDefault()
                            });
                }

                // Doors are appended after groups in one list, and ChildNodesData is replaced only
                // after every row was built. A failure midway leaves the old array in place.
                dataListOfAllGroups.AddRange(dataListOfAllDoors);
                ChildNodesData = dataListOfAllGroups.ToArray();
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Only root groups are fetched; nested groups load under their parent group node.
        /// </summary>
        private List<AccessDoorGroup> GetAccessDoorGroups(int accessControllerId)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorGroupService = serverProxy.GetService<IAccessDoorGroupProxyService>();
            
            return HasPermissionToShowAccessDoorGroups() ?
                accessDoorGroupService.GetAllRootItems(accessControllerId).ToList() :
                new List<AccessDoorGroup>();
        }

        /// <summary>
        /// CurrentState is cast to the events interface and then converted with as to the state
        /// interface before forwarding.
        /// </summary>
        public override void OnAddGroupCommand()
        {
            ((IRootAccessControllerDoorsTreeNodeViewEvents)CurrentState as IRootAccessControllerDoorsTreeNodeViewState).OnAddGroupCommand();
        }

        public override void OnShowEntryCreatorCommand()
        {
            ((IRootAccessControllerDoorsTreeNodeViewEvents)CurrentState as IRootAccessControllerDoorsTreeNodeViewState).OnShowEntryCreatorCommand();
        }

        public AddViewDialogResult ShowModalAddingAccessDoorGroupView()
        {
            // The new group is created under this controller, whose id is passed to the dialog.
            int id = (int)View.GetNodeId();

            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorGroupService = serverProxy.GetService<IAccessDoorGroupProxyService>();

            var viewPresenterFactory = Services.GetService<IViewPresenterManager>();

            // A new add-group presenter is created for each call rather than reused.
            var accessDoorGroupAddPresenter =
                viewPresenterFactory.CreatePresenterInstance<IAccessDoorGroupAddViewPresenter>(null);

            accessDoorGroupAddPresenter.ShowDialog(AddDialogResultCallback,
                new AccessDoorGroupAddViewParameters { Id = id });

            // The field is read right after ShowDialog returns, so this relies on the modal dialog
            // having run AddDialogResultCallback by then. Only Ok records the new id and fetches
            // the new group.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = accessDoorGroupAddPresenter.AddedRowId;
                // The group is reloaded from the server so its ParentID can drive
                // LastAddedGroupHasParent and the focus walk.
                _lastAddedAccessDoorGroup = accessDoorGroupService.GetById(LastAddedRowId);
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The callback receives an object and casts it to AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult) result;
        }
        
        public AddViewDialogResult ShowModalEntryCreateWizardView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // An existing wizard presenter is reused if the manager returns one; otherwise a new
            // one is created.
            var entryCreateWizardViewPresenter =
                 viewPresenterManager.GetPresenterInstance<IEntryCreateWizardViewPresenter>(null)
              ?? viewPresenterManager.CreatePresenterInstance<IEntryCreateWizardViewPresenter>(null);

            // AccessController must already be loaded, since its ID is dereferenced here.
            entryCreateWizardViewPresenter.ShowDialog(ShowEntryCreateWizardViewDialogResultCallback,
                new EntryCreateWizardViewParameters(AccessController.ID));

            return _modalShowEntryCreatorViewResult;
        }
        
        private void ShowEntryCreateWizardViewDialogResultCallback(object result)
        {
            _modalShowEntryCreatorViewResult = (AddViewDialogResult)result;
        }

        public bool LastAddedGroupHasParent()
        {
            // False both before any group was added and for a group with no parent. True means the
            // group sits under another group rather than directly under this node.
            return _lastAddedAccessDoorGroup != null &&  _lastAddedAccessDoorGroup.ParentID.HasValue;
        }

        public void ChangeFocusedNodeToLastAddedGroup()
        {
            // Precondition: a group was added with an Ok result, because ChangeFocusedGroupNode
            // reads group.ID.
            ChangeFocusedGroupNode(_lastAddedAccessDoorGroup);
        }

        private void ChangeFocusedGroupNode(AccessDoorGroup group)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var accessDoorGroupService = serverProxy.GetService<IAccessDoorGroupProxyService>();

            try
            {
                // The wait dialog is closed on both the success path and the failure path. Errors
                // are logged by message only and are neither rethrown nor stored in LastException.
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                var parentNodes = new List<int>();
                // Collects ancestor ids by following ParentID upward from the group. For example,
                // group 7 with parent 4, whose parent is root group 2, gives [4, 2]. The group
                // itself is not in the list because it is focused last.
                var tmpGroup = accessDoorGroupService.GetById(group.ID);
                while (tmpGroup != null && tmpGroup.ParentID.HasValue)
                {
                    parentNodes.Add(tmpGroup.ParentID.Value);
                    tmpGroup = accessDoorGroupService.GetById(tmpGroup.ParentID.Value);
                }

                Expand();

                // Reversing puts the root-most ancestor first, giving [2, 4] in the example, so
                // the walk goes down the tree.
                parentNodes.Reverse();

                // Each ancestor is focused in turn and followed by Collapse and Expand before the
                // next, deeper one.
                foreach (int node in parentNodes)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), node);
                    Collapse();
                    Expand();
                }

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), group.ID);
                viewLoader.CloseWaitDialog();
            }
            catch (Exception exc)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(exc.Message);
            }
        }

        /// <summary>
        /// The node refreshes through the current state, so a root group added directly under it is
        /// present before it is focused. Failures go to LastException and are not rethrown.
        /// </summary>
        public void SelectLastAddedGroup()
        {
            try
            {
                ((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();
                Collapse();
                Expand();
                // Focuses by LastAddedRowId, which the add-group dialog set on Ok.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), LastAddedRowId);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public bool LastAddedDoorHasGroup()
        {
            // False when no door is recorded or the door has no group, in which case it sits
            // directly under this node.
            return LastAddedAccessDoor != null && LastAddedAccessDoor.GroupID.HasValue;
        }

        public void ChangeFocusedNodeToLastAddedDoor()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var accessDoorGroupService = serverProxy.GetService<IAccessDoorGroupProxyService>();

            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                var parentNodes = new List<int>();
                // Unlike the group walk, the door's own group goes into the list first because the
                // door is focused after it. For example, a door in group 9 whose parent is root
                // group 5 gives [9, 5], then after reversal [5, 9].
                var tmpGroup = accessDoorGroupService.GetById(LastAddedAccessDoor.GroupID.Value);
                parentNodes.Add(tmpGroup.ID);

                while (tmpGroup != null && tmpGroup.ParentID.HasValue)
                {
                    parentNodes.Add(tmpGroup.ParentID.Value);
                    tmpGroup = accessDoorGroupService.GetById(tmpGroup.ParentID.Value);
                }

                Expand();

                parentNodes.Reverse();

                foreach (int node in parentNodes)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), node);
                    Collapse();
                    Expand();
                }

                // After the group chain is opened, the door is focused by its own id under the
                // AccessDoor type.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoor), LastAddedAccessDoor.ID);
                viewLoader.CloseWaitDialog();
            }
            catch (Exception exc)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(exc.Message);
            }
        }

        public void SelectLastAddedDoor()
        {
            try
            {
                ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
                Collapse();
                Expand();
                // Same refresh and focus as SelectLastAddedGroup, but LastAddedRowId is looked up
                // as an AccessDoor.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoor), LastAddedRowId);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public IAccessControllerType ControllerType
        {
            get
            {
                // Before node data is loaded there is no controller, so a new
                // UnknownAccessControllerType is returned on each such read instead of null.
                if (AccessController == null)
                    return new UnknownAccessControllerType();

                return AccessController.ControllerType;
            }
        }

        /// <summary>
        /// The parent tree view must implement IAccessConfigurationTreeView, because the as cast is
        /// dereferenced directly. Only the popup menu text changes.
        /// </summary>
        public void ChangeAddNewOptionDescriptionToDoor()
        {
            (((IRootAccessControllerDoorsTreeNodeView) View).ParentTreeView
                                                            as IAccessConfigurationTreeView).PopupMenuItemAddAccessDoorText =
                AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessDoorText;
        }

        /// <summary>
        /// The floor counterpart of ChangeAddNewOptionDescriptionToDoor, with the same parent tree
        /// view requirement.
        /// </summary>
        public void ChangeAddNewOptionDescriptionToFloor()
        {
            (((IRootAccessControllerDoorsTreeNodeView)View).ParentTreeView
                                                            as IAccessConfigurationTreeView).PopupMenuItemAddAccessDoorText =
                AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessFloorText;
        }

        #endregion Methods

        #region Properties

        public IRootTreeNodeViewState StateAddingAccessDoorGroup { get; private set; }

        public IRootTreeNodeViewState StateShowingEntryCreator { get; private set; }

        /// <summary>
        /// Public setter: writing this changes what both command state handlers report on the next
        /// query.
        /// </summary>
        public CommandState AddNewGroupCommandState { get; set; }

        public CommandState ShowEntryCreatorCommandState { get; set; }

        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();

                // Only the Description sort field orders children by name; any other setting keeps
                // the service order.
                return sortByField == SortByField.Description;
            }
        }

        #endregion Properties
    }
}
