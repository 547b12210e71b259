/*
 * Presents the root tree node that lists one access controller's doors and door groups, and adds
 * to the base presenter the ability to add a group and to open an entry-creation wizard. The two
 * command IDs are bound to handlers that pass each call on to the current state object. Those
 * state objects call back into this presenter to show modal dialogs, reload data and move the
 * focus. All data comes from server proxy services, keyed by the controller ID the view reports.
 * The controller loaded by GetNodeDataFromDatasource is reused later for image keys, the
 * controller type and the wizard parameters.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Adds two states (adding a group, showing the entry creator) to the base presenter's state
    /// machine, and replaces the idle, adding-child and updating states with door-specific
    /// versions.
    /// </summary>
    public class FullRootAccessControllerDoorsTreeNodeViewPresenter :
        RootAccessControllerDoorsTreeNodeViewPresenter,
        IFullRootAccessControllerDoorsTreeNodeViewPresenterActions,
        IFullRootAccessControllerDoorsTreeNodeViewPresenterCommandStates,
        IFullRootAccessControllerDoorsTreeNodeViewPresenterFSM, IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions, IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM
    {
        #region Constants

        /// <summary>
        /// Both IDs are looked up in the command manager by BindCommands, so they must match
        /// commands registered there.
        /// </summary>
        private const short AddGroupCommandId = 1136;
        private const short ShowEntryCreatorCommandId = 1158;

        #endregion

        #region Fields

        /// <summary>
        /// Set only by AddDialogResultCallback. ShowModalAddingAccessDoorGroupView reads it right
        /// after ShowDialog, so a dialog whose callback has not run yet would report the previous
        /// result.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by ShowEntryCreateWizardViewDialogResultCallback and returned by
        /// ShowModalEntryCreateWizardView, which has the same reliance on the callback having run
        /// first.
        /// </summary>
        private AddViewDialogResult _modalShowEntryCreatorViewResult;

        // Poinetr na posledni atributu skupiny, kterou uzivatel pridal ve stavu
        // StateAddingAccessDoorGroup
        private AccessDoorGroup _lastAddedAccessDoorGroup;

        #endregion

        #region Properties

        /// <summary>
        /// Created once in the constructor and never replaced, so each entry into this state reuses
        /// the same object.
        /// </summary>
        public IRootTreeNodeViewState StateAddingAccessDoorGroup { get; private set; }
        public IRootTreeNodeViewState StateShowingEntryCreator { get; private set; }

        /// <summary>
        /// Initialised to Enabled and returned to the command system by the state-query handler.
        /// Code elsewhere can change it to enable or disable the add-group command.
        /// </summary>
        public Dratara.Application.Commands.CommandState AddNewGroupCommandState { get; set; }
        public Dratara.Application.Commands.CommandState ShowEntryCreatorCommandState { get; set; }

        /// <summary>
        /// Evaluated on every read, with a round trip to the system parameters service each time.
        /// Children are sorted by name only when the configured navigation sort field is Name; any
        /// other value keeps the service order.
        /// </summary>
        protected override Boolean SortChildsByCaption
        {
            get
            {
                var services = Services.GetService<IServerProxy>();
                var systemParametersService = services.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                
                return sortByField == SortByField.Name;
            }
        }

        #endregion

        #region Constructors

        public FullRootAccessControllerDoorsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            // Runs after the base constructor. Command bindings are registered before the states
            // exist, which works because the handlers only touch CurrentState when a command
            // actually executes.
            InitCommandStates();
            BindCommands();

            CreateSates();
        }
        // set values for commands states
        private void InitCommandStates()
        {
            AddNewGroupCommandState = CommandState.Enabled;
        }
        private void CreateSates()
        {
            // Both extra states are built here. The states the base class asks for come from the
            // overridden Create... factory methods below.
            StateAddingAccessDoorGroup = CreateTreeNodeViewAddingAccessDoorGroupState();
            StateShowingEntryCreator = CreateRootTreeNodeViewShowEntryCreatorState();
        }

        private IRootTreeNodeViewState CreateTreeNodeViewAddingAccessDoorGroupState()
        {
            // The presenter passes itself for all three constructor arguments, so the state object
            // works against this same instance for each role it needs.
            return new RootAccessControllerDoorsTreeNodeViewAddingAccessDoorGroupState(this, this, this);
        }

        private IRootTreeNodeViewState CreateRootTreeNodeViewShowEntryCreatorState()
        {
            return new RootAccessControllerDoorsTreeNodeViewShowEntryCreatorState(this, this, this);
        }
        
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return  new RootAccessControllerDoorsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Connects each command twice: to handlers that run it and report its state, and to the
        /// command source adapter.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();

            var addGroupCommand = commandManager.GetCommand(AddGroupCommandId);
            var showEntryCreatorCommand = commandManager.GetCommand(ShowEntryCreatorCommandId);

            // Each binding pairs an execute handler with a state-query handler for the same
            // command object.
            CommandTargetBindings.AddBinding(addGroupCommand, AddGroupCommandExecuteHandler, AddGroupCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(showEntryCreatorCommand, ShowEntryCreatorCommandExecuteHandler, ShowEntryCreatorCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(addGroupCommand);
            CommandSourceAdapter.AddBinding(showEntryCreatorCommand);
        }

        /// <summary>
        /// Casts the current state to the events interface; a state that does not implement it
        /// raises InvalidCastException here. Marking the event handled ends the command's handling.
        /// </summary>
        void AddGroupCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootAccessControllerDoorsTreeNodeViewEvents)CurrentState).OnAddGroupCommand();
            e.Handled = true;
        }
        void AddGroupCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored AddNewGroupCommandState rather than computing one, so the command
            // is enabled only as long as that property says so.
            e.CommandState = AddNewGroupCommandState;
            e.Handled = true;
        }
        void ShowEntryCreatorCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IRootAccessControllerDoorsTreeNodeViewEvents)CurrentState).OnShowEntryCreatorCommand();
            e.Handled = true;
        }
        void ShowEntryCreatorCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddNewGroupCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// The base class obtains its idle state through this override, so idle behaviour is the
        /// door-specific version.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootAccessControllerDoorsTreeNodeViewIdleState(this, this, this);
        }
        /// <summary>
        /// The generic "adding child node" state is mapped to adding an access door, because doors
        /// are the children added under this node.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewAddingChildNodeState()
        {
            return new RootAccessControllerDoorsTreeNodeViewAddingAccessDoorState(this, this, this);
        }

        #region IRootAccessControllerTreeNodeViewPresenterData methods
        /// <summary>
        /// Loads the controller named by the view's node ID and builds this node's caption, image
        /// and child count. Any exception leaves NodeData as it was, is stored in LastException,
        /// and makes the method return ServiceException instead of throwing.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var services = Services.GetService<IServerProxy>();
            var accessDoorService = services.GetService<IAccessDoorProxyService>();
            var accessDoorGroupService = services.GetService<IAccessDoorGroupProxyService>();
            var accessControllerService = services.GetService<IAccessControllerProxyService>();
            try
            {
                var accessControllerId = (Int32)View.GetNodeId();
                // AccessController and AccessControllerName are kept for later use.
                // GetChildNodesDataFromDatasource, ControllerType and the entry wizard all read
                // AccessController.
                AccessController = accessControllerService.GetById(accessControllerId);
                AccessControllerName = AccessController.Name;

                // The child count is the sum of door and door-group counts for the controller. For
                // example, 5 doors and 2 groups give ChildNodesCount 7.
                var accessDoorCount = accessDoorService.Count(accessControllerId);
                var accessDoorGroupCount = accessDoorGroupService.Count(accessControllerId);

                // The plural caption depends on the controller type. The image key below also
                // switches between "AccessDoorFolder" for standard controllers and "AccessFloor"
                // for the others.
                var nodeCaption = SystemObjectNames.AccessDoorPlural(AccessController.ControllerType.Type);

                NodeData = new TreeNodeData
                {
                    Caption = nodeCaption,
                    ChildNodesCount = accessDoorCount + accessDoorGroupCount,
                    Id = accessControllerId,
                    ImageKey = AccessController.ControllerType.IsStandardController() ? "AccessDoorFolder" : "AccessFloor",
                    ViewType = typeof(IRootAccessControllerDoorsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.ServiceException;
            }
        }

        public override void AddChildNodesToView()
        {
            View.AddChildNodes(ChildNodesData);
        }

        /// <summary>
        /// Builds the child list as root-level groups first, then the doors not in any group. It
        /// relies on AccessController having been loaded by GetNodeDataFromDatasource, because each
        /// door's image key reads its controller type. If that is missing, or any call fails,
        /// LastException is set and ServiceException is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var services = Services.GetService<IServerProxy>();
            var accessDoorService = services.GetService<IAccessDoorProxyService>();
            var accessDoorGroupService = services.GetService<IAccessDoorGroupProxyService>();
            var funcService = services.GetService<IFunctionService>();
            try
            {
                var parentNodeId = (Int32)View.GetNodeId();
                // Only doors without a group are direct children here; grouped doors appear under
                // their group nodes.
                List<AccessDoor> doors = accessDoorService.GetAllNotAssignedToGroupByControllerId(parentNodeId).ToList();
                List<AccessDoorGroup> groups = accessDoorGroupService.GetAllRootItems(parentNodeId).ToList();
                // The three function checks are per controller, not per door. Every door therefore
                // gets the same ChildNodesCount: 1 if any input, output or function-key door
                // function exists, otherwise 0.
                Boolean inputFunctionsExist = funcService.GetAccessDoorInputFunctionsByController(parentNodeId).Any();
                Boolean outputFunctionsExist = funcService.GetAccessDoorOutputFunctionsByController(parentNodeId).Any();
                Boolean functionKeyFunctionsExist = funcService.GetAccessDoorFunctionKeyFunctionsByController(parentNodeId).Any();

                List<TreeNodeData> nodeResult;
                List<TreeNodeData> doorResult;

                // Read once per call, so one server query decides the order of both lists.
                if (SortChildsByCaption)
                {
                    // Groups are ordered by Name, and so are the doors below. A group's child
                    // count is its subgroup count plus its door count, for example 1 + 3 = 4. A
                    // null AccessControllerID becomes ParentIdentity 0.
                    nodeResult = groups
                        .OrderBy(group => group.Name)
                        .ToList()
                        .ConvertAll(group => new TreeNodeData
                                                 {
                                                     Caption = group.Name.PrefixWith(group.ID),
                                                     ChildNodesCount = group.Groups.Count + group.Doors.Count,
                                                     Id = group.ID,
                                                     Entity = group,
                                                     ImageKey = "AccessDoorGroup",
                                                     ViewType = typeof(IAccessDoorGroupTreeNodeView),
                                                     ParentIdentity = group.AccessControllerID ?? 0
                                                 });
                    doorResult = doors
                        .OrderBy(door => door.Name)
                        .ToList()
                        .ConvertAll(door => new TreeNodeData
                                            {
                                                Caption = door.Name.PrefixWith(door.ID),
                                                ChildNodesCount = (inputFunctionsExist || outputFunctionsExist || functionKeyFunctionsExist) ? 1 : 0,
                                                Id = door.ID,
                                                Entity = door,
                                                ImageKey = AccessController.ControllerType.IsStandardController() ? "AccessDoor" : "AccessFloor",
                                                ViewType = typeof(IAccessDoorTreeNodeView),
                                                ParentIdentity = door.AccessControllerID ?? 0
                                            });
                }
                else
                {
                    // Same mapping as the sorted branch, but keeps the order the services
                    // returned.
                    nodeResult = groups.ConvertAll(group => new TreeNodeData
                    {
                        Caption = group.Name.PrefixWith(group.ID),
                        ChildNodesCount = group.Groups.Count + group.Doors.Count,
                        Id = group.ID,
                        Entity = group,
                        ImageKey = "AccessDoorGroup",
                        ViewType = typeof(IAccessDoorGroupTreeNodeView),
                        ParentIdentity = group.AccessControllerID ?? 0
                    });
                    doorResult = doors.ConvertAll(door => new TreeNodeData
                    {
                        Caption = door.Name.PrefixWith(door.ID),
                        ChildNodesCount = (inputFunctionsExist || outputFunctionsExist || functionKeyFunctionsExist) ? 1 : 0,
                        Id = door.ID,
                        Entity = door,
                        ImageKey = AccessController.ControllerType.IsStandardController() ? "AccessDoor" : "AccessFloor",
                        ViewType = typeof(IAccessDoorTreeNodeView),
                        ParentIdentity = door.AccessControllerID ?? 0
                    });
                }


                // Doors are appended after the groups, so groups always come before doors,
                // whichever sort is active.
                nodeResult.AddRange(doorResult);
                ChildNodesData = nodeResult.ToArray();
                return GetDataFromDatasourceResult.Success; 
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.ServiceException;
            }
        }
        #endregion


        #region AddingInfo

        public override void OnAddGroupCommand()
        {
            ((IRootAccessControllerDoorsTreeNodeViewEvents)CurrentState).OnAddGroupCommand();
        }

        public override void OnShowEntryCreatorCommand()
        {
            ((IRootAccessControllerDoorsTreeNodeViewEvents)CurrentState).OnShowEntryCreatorCommand();
        }

        /// <summary>
        /// Opens the add-group dialog under this controller. On Ok it records the new row ID and
        /// reloads the new group, which LastAddedGroupHasParent and
        /// ChangeFocusedNodeToLastAddedGroup use later.
        /// </summary>
        public AddViewDialogResult ShowModalAddingAccessDoorGroupView()
        {
            var parentId = (Int32)View.GetNodeId();
            var services = Services.GetService<IServerProxy>();
            var dataService = services.GetService<IAccessDoorGroupProxyService>();

            var viewManager = Services.GetService<IViewPresenterManager>();
            var viewPresenter = (IAccessDoorGroupAddViewPresenter) viewManager.CreatePresenterInstance<IAccessDoorGroupAddViewPresenter>();
            // The dialog's result comes back through AddDialogResultCallback, which stores it in
            // _modalAddingViewResult and is read on the next line.
            viewPresenter.ShowDialog(AddDialogResultCallback, new AccessDoorGroupAddViewParameters { Id = parentId }, null);

            // On any result other than Ok, the previous LastAddedRowId and
            // _lastAddedAccessDoorGroup are left as they were.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = viewPresenter.AddedRowId;
                _lastAddedAccessDoorGroup = dataService.GetById(LastAddedRowId);
            }
            return _modalAddingViewResult;
        }

        void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public AddViewDialogResult ShowModalEntryCreateWizardView()
        {
            var viewManager = Services.GetService<IViewPresenterManager>();
            // Reuses an existing wizard presenter if the view manager has one, and creates a new
            // one only otherwise.
            IEntryCreateWizardViewPresenter viewPresenter =
                viewManager.GetPresenterInstance<IEntryCreateWizardViewPresenter>() ??
                viewManager.CreatePresenterInstance<IEntryCreateWizardViewPresenter>();
            // The wizard is scoped to the loaded controller's ID. If AccessController is null this
            // throws, because nothing here catches the exception.
            viewPresenter.ShowDialog(ShowEntryCreateWizardViewDialogResultCallback, 
                                     new EntryCreateWizardViewParameters(AccessController.ID), 
                                     null);

            return _modalShowEntryCreatorViewResult;
        }

        void ShowEntryCreateWizardViewDialogResultCallback(Object result)
        {
            _modalShowEntryCreatorViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// False when no group has been added yet, or when the added group is at root level.
        /// </summary>
        public Boolean LastAddedGroupHasParent()
        {
            return _lastAddedAccessDoorGroup != null &&
                    _lastAddedAccessDoorGroup.ParentID.HasValue;
        }
        public void ChangeFocusedNodeToLastAddedGroup()
        {
            ChangeFocusedGroupNode(_lastAddedAccessDoorGroup);
        }
        /// <summary>
        /// Walks from the group up through its ancestors, then focuses each ancestor from the root
        /// downwards before focusing the group itself. Example: G3 has parent G2, G2 has parent G1,
        /// and G1 has none. The list becomes [2, 1], reversed to [1, 2], so G1 is focused, then G2,
        /// then G3. On any exception the wait dialog is closed and only the message is logged.
        /// </summary>
        private void ChangeFocusedGroupNode(AccessDoorGroup group)
        {
            var services = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var dataService = services.GetService<IAccessDoorGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                List<Int32> parentIdsList = new List<Int32>();
                // Reloaded by ID instead of using the passed object, so the parent chain reflects
                // the server's current data.
                AccessDoorGroup currentParentGroup = dataService.GetById(group.ID);
                
                // Vytvor seznam vsech parent
                while (currentParentGroup != null && currentParentGroup.ParentID.HasValue)
                {
                    parentIdsList.Add(currentParentGroup.ParentID.Value);
                    currentParentGroup = dataService.GetById(currentParentGroup.ParentID.Value);
                }
                // This presenter is expanded before the loop, and after each focus change it is
                // collapsed and expanded again.
                Expand();
                // Rozbal uzly od zadu
                parentIdsList.Reverse();
                foreach (Int32 id in parentIdsList)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), id);
                    Collapse();
                    Expand();
                }

                // The wait dialog is closed on both the success path and the catch path, so a
                // failure doesn't leave it open.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), group.ID);
                viewLoader.CloseWaitDialog(); 
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }
        // Select node - last added group
        public void SelectLastAddedGroup()
        {
            try
            {
                // Refreshes through the current state before re-expanding, so the newly added
                // group is present when it is focused by LastAddedRowId. Failures are stored in
                // LastException, not rethrown.
                CurrentState.UpdateViewFromDatasource();
                Collapse();
                Expand();
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), LastAddedRowId);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// False when no door has been added yet, or when the added door is not in a group.
        /// </summary>
        public Boolean LastAddedDoorHasGroup()
        {
            return LastAddedAccessDoor != null &&
                   LastAddedAccessDoor.GroupID.HasValue;
        }
        /// <summary>
        /// Like ChangeFocusedGroupNode, but starts from the door's group. The group itself is added
        /// to the list before its ancestors, so a door in G3 (under G2, under G1) gives [3, 2, 1],
        /// reversed to [1, 2, 3], and finally the door is focused.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedDoor()
        {
            var services = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var dataService = services.GetService<IAccessDoorGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                List<Int32> parentIdsList = new List<Int32>();
                // Requires LastAddedAccessDoor and its GroupID. If they are missing, or the lookup
                // returns null, the resulting exception is caught below, which closes the wait
                // dialog and logs the message.
                AccessDoorGroup currentParentGroup = dataService.GetById(LastAddedAccessDoor.GroupID.Value);

                parentIdsList.Add(currentParentGroup.ID);

                // Vytvor seznam vsech parent
                while (currentParentGroup != null && currentParentGroup.ParentID.HasValue)
                {
                    parentIdsList.Add(currentParentGroup.ParentID.Value);
                    currentParentGroup = dataService.GetById(currentParentGroup.ParentID.Value);
                }
                Expand();
                // Rozbal uzly od zadu
                parentIdsList.Reverse();
                foreach (Int32 id in parentIdsList)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), id);
                    Collapse();
                    Expand();
                }

                // The final focus targets the door type, not a group, using the door's own ID.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoor), LastAddedAccessDoor.ID);
                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Same refresh-then-focus sequence as SelectLastAddedGroup, but it focuses a door node
        /// with LastAddedRowId.
        /// </summary>
        public void SelectLastAddedDoor()
        {
            try
            {
                CurrentState.UpdateViewFromDatasource();
                Collapse();
                Expand();
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoor), LastAddedRowId);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Never returns null. Before the controller is loaded, each read returns a new
        /// UnknownAccessControllerType.
        /// </summary>
        public IAccessControllerType ControllerType
        {
            get
            {
                if (AccessController == null)
                    return new UnknownAccessControllerType();
                return AccessController.ControllerType;
            }
        }

        #endregion

        /// <summary>
        /// Sets the tree's popup "add" menu text to the door wording. The floor variant below uses
        /// the floor wording. Both cast the parent tree view to the localizable-elements interface.
        /// </summary>
        public void ChangeAddNewOptionDescriptionToDoor()
        {
            ((IAccessConfigurationTreeViewLocalizableElements)View.ParentTreeView).PopupMenuItemAddAccessDoorText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessDoorText;
        }
        public void ChangeAddNewOptionDescriptionToFloor()
        {
            ((IAccessConfigurationTreeViewLocalizableElements)View.ParentTreeView).PopupMenuItemAddAccessDoorText = AccessConfigurationTreeViewLocalization.PopupMenuItemAddAccessFloorText;
        }
        #endregion
    }
}
