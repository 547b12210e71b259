/*
 * Presents the access controller's automation-points root node in a navigation tree. It loads the
 * node's own summary and its children (groups first, then points outside any group) through server
 * proxy services. It also drives a state machine whose states handle adding a point or a group.
 * The constructor enables the add-group command, binds it to handlers that forward to the current
 * state, and creates the adding-group state; the overridden factory methods supply the idle and
 * adding-point states. After an add dialog succeeds, those states call back here to reload and
 * move the tree focus to the new item. To reach an item inside a group, the presenter walks up the
 * group parent chain and opens each level from the top down. The dialog result, the last added
 * group and LastAddedRowId are kept between these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullRootAccessControllerAutomationPointsTreeNodeViewPresenter :
        RootAccessControllerAutomationPointsTreeNodeViewPresenter,
        IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterActions,
        IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterCommandStates,
        IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterFSM, IRootAccessControllerAutomationPointsTreeNodeViewEvents
    {
        /// <summary>
        /// Id under which the command manager holds the add-group command; BindCommands looks the
        /// command up with it.
        /// </summary>
        private const Int16 AddAutomationPointGroupCommandId = 1140;

        /// <summary>
        /// Stored by AddDialogResultCallback and read by ShowModalAddingAutomationPointGroupView as
        /// soon as ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Assigned only when the dialog reports Added, so it stays null until the first successful
        /// group add. It is read by LastAddedGroupHasParent and ChangeFocusedNodeToLastAddedGroup.
        /// </summary>
        private AutomationPointGroup _lastAddedAutomationPointGroup;

        public FullRootAccessControllerAutomationPointsTreeNodeViewPresenter(IServiceProvider services,
                                                                             string viewRunParameters) :
            base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateSates();
        }

        private void InitCommandStates()
        {
            AddNewGroupCommandState = CommandState.Enabled;
        }

        private void CreateSates()
        {
            // The adding-group state is the only state this class builds directly; the idle and
            // adding-point states come from the overridden factories further down.
            StateAddingAutomationPointGroup = CreateTreeNodeViewAddingAutomationPointGroupState();
        }

        private IRootTreeNodeViewState CreateTreeNodeViewAddingAutomationPointGroupState()
        {
            // The presenter is passed three times, as state machine, actions and command states,
            // because it implements all three interfaces.
            return new RootAccessControllerAutomationPointsTreeNodeViewAddingGroupState(this, this, this);
        }

        private void BindCommands()
        {
            var commandsManager = Services.GetService<ICommandManager>();

            // The same command object gets the execute and state-query handlers through
            // CommandTargetBindings and is also registered with CommandSourceAdapter.
            var addGroupCommands = commandsManager.GetCommand(AddAutomationPointGroupCommandId);
            CommandTargetBindings.AddBinding(addGroupCommands, AddGroupCommandExecuteHandler,
                AddGroupCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(addGroupCommands);
        }

        /// <summary>
        /// Forwards to whichever state is current, so the outcome depends on that state. The
        /// adding-group and adding-point states in this document both reject it with
        /// ThrowInvalidOperationException.
        /// </summary>
        private void AddGroupCommandExecuteHandler(Object sender, CommandExecuteEventArgs e)
        {
            ((CurrentState as IRootAccessControllerAutomationPointsTreeNodeViewState)).OnAddGroupCommand();
            e.Handled = true;
        }

        private void AddGroupCommandStateQueryHandler(Object sender, CommandStateEventArgs e)
        {
            // Answers with the property as it stands; within this class only InitCommandStates
            // assigns it, setting it to Enabled, although the setter is public.
            e.CommandState = AddNewGroupCommandState;
            e.Handled = true;
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootAccessControllerAutomationPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewAddingChildNodeState()
        {
            return new RootAccessControllerAutomationPointsTreeNodeViewAddingPointState(this, this, this);
        }

        /// <summary>
        /// Reads the node id from the view, then loads the controller's name and the two counts.
        /// ChildNodesCount is their sum, for example 4 points and 2 groups give 6.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var automationPointService = serverProxy.GetService<IAutomationPointProxyService>();
            var automationPointGroupService = serverProxy.GetService<IAutomationPointGroupProxyService>();
            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                var id = (Int32) View.GetNodeId();
                var accessController = accessControllerService.GetById(id);
                AccessControllerName = accessController.Name;

                var automationPointsCount = automationPointService.Count(id);
                var automationPointGroupsCount = automationPointGroupService.Count(id);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AutomationPointPlural,
                    ChildNodesCount = automationPointsCount + automationPointGroupsCount,
                    Id = id,
                    ImageKey = "automation_point",
                    ViewType = typeof (IRootAccessControllerAutomationPointsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // Failures are kept in LastException and reported as Fail instead of being thrown,
                // so callers must check the result.
                LastException = e;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override void AddChildNodesToView()
        {
            // Pushes whatever ChildNodesData currently holds, so it is only meaningful after a
            // successful GetChildNodesDataFromDatasource.
            View.AddChildNodes(ChildNodesData);
        }

        /// <summary>
        /// Loads the points not assigned to a group and the root groups for this controller. Groups
        /// are added first and points after them. Each list is sorted by name only when
        /// SortChildsByCaption is true; otherwise the service order is kept.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var automationPointService = serverProxy.GetService<IAutomationPointProxyService>();
            var automationPointGroupService = serverProxy.GetService<IAutomationPointGroupProxyService>();

            var childNodesData = new List<TreeNodeData>();

            try
            {
                var id = (Int32) View.GetNodeId();
                List<AutomationPoint> automationPoints =
                    automationPointService.GetAllNotAssignedToGroupByControllerId(id).ToList();
                List<AutomationPointGroup> automationPointGroups = automationPointGroupService.GetAllRootItems(id).ToList();

                List<AutomationPointGroup> sortedAutomationPointGroups = SortChildsByCaption ? automationPointGroups.OrderBy(group => group.Name).ToList() : automationPointGroups;
                childNodesData.AddRange(sortedAutomationPointGroups.ConvertAll(group => new TreeNodeData
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = group.Groups.Count + group.Points.Count,
                    Id = group.ID,
                    Entity = group,
                    ImageKey = "automation_point_group",
                    ViewType = typeof (IAutomationPointGroupTreeNodeView),
                    ParentIdentity = group.AccessControllerID.GetValueOrDefault()
                }));

                List<AutomationPoint> sortedAutomationPoints = SortChildsByCaption ? automationPoints.OrderBy(group => group.Name).ToList() : automationPoints;
                childNodesData.AddRange(sortedAutomationPoints.ConvertAll(automationPoint => new TreeNodeData
                {
                    Caption = automationPoint.Name.PrefixWith(automationPoint.ID),
                    ChildNodesCount = HasCurrentOperatorSystemAdministratorScope() ? 3 : 0,
                    Id = automationPoint.ID,
                    Entity = automationPoint,
                    ImageKey = "automation_point",
                    ViewType = typeof (IAutomationPointTreeNodeView),
                    ParentIdentity = automationPoint.AccessControllerID.GetValueOrDefault()
                }));

                // ChildNodesData is replaced only after both queries succeed; on an exception it
                // keeps its previous value.
                ChildNodesData = childNodesData.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Same forwarding as the add-group command's execute handler.
        /// </summary>
        public override void OnAddGroupCommand()
        {
            ((CurrentState as IRootAccessControllerAutomationPointsTreeNodeViewState)).OnAddGroupCommand();
        }

        /// <summary>
        /// Opens the add-group dialog for this controller's id. When the dialog reports Added, the
        /// new row id and the fetched group are stored for the later focus steps. The result is
        /// returned for the adding-group state to branch on.
        /// </summary>
        public AddViewDialogResult ShowModalAddingAutomationPointGroupView()
        {
            var id = (Int32) View.GetNodeId();

            var serverProxy = Services.GetService<IServerProxy>();
            var automationPointGroupProxyService = serverProxy.GetService<IAutomationPointGroupProxyService>();

            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = presenterManager.CreatePresenterInstance<IAutomationPointGroupAddViewPresenter>();
            presenter.ShowDialog(AddDialogResultCallback, new AutomationPointGroupAddViewParameters {Id = id});

            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                LastAddedRowId = presenter.AddedRowId;
                _lastAddedAutomationPointGroup = automationPointGroupProxyService.GetById(LastAddedRowId);
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = ((AddViewDialogResult)result);
        }

        /// <summary>
        /// False both before any successful add and for a top-level group. In either case the
        /// adding-group state selects the group by reloading this node instead of walking its
        /// parents.
        /// </summary>
        public Boolean LastAddedGroupHasParent()
        {
            return _lastAddedAutomationPointGroup != null && _lastAddedAutomationPointGroup.ParentID != null;
        }

        public void ChangeFocusedNodeToLastAddedGroup()
        {
            ChangeFocusedGroupNode(_lastAddedAutomationPointGroup);
        }

        /// <summary>
        /// Collects ancestor ids by following ParentID upward from a fresh copy of the group. For
        /// example, group 9 under 5 under 2 gives [5, 2], which is reversed to [2, 5]. This node is
        /// then expanded and each ancestor is focused top-down before the group itself.
        /// </summary>
        private void ChangeFocusedGroupNode(AutomationPointGroup group)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var automationPointGroupProxyService = serverProxy.GetService<IAutomationPointGroupProxyService>();

            try
            {
                // The wait dialog is closed on both the success path and the exception path.
                viewLoader.ShowWaitDialog(View.ParentTreeView,
                                          StandardWaitDialogMessages.UpdatingViewText,
                                          StandardWaitDialogMessages.PleaseWaitTitle, false);

                var parentIDs = new List<Int32>();
                var currentGroup = automationPointGroupProxyService.GetById(group.ID);

                while (currentGroup != null && currentGroup.ParentID != null)
                {
                    parentIDs.Add(currentGroup.ParentID.Value);
                    currentGroup = automationPointGroupProxyService.GetById(currentGroup.ParentID.Value);
                }

                Expand();

                parentIDs.Reverse();
                parentIDs.ForEach(id =>
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AutomationPointGroup), id);
                    // After each focus change Collapse and then Expand run, so a level is handled
                    // before the next, deeper id is focused.
                    Collapse();
                    Expand();
                });

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AutomationPointGroup), group.ID);

                viewLoader.CloseWaitDialog();
            }
            catch (Exception e)
            {
                // Exceptions here are only logged by message and not stored in LastException,
                // unlike the data-loading and selection methods.
                viewLoader.CloseWaitDialog();
                Logger.Error(e.Message);
            }
        }

        /// <summary>
        /// Reloads this node through the current state, collapses and re-expands it, then focuses
        /// the group stored in LastAddedRowId. Failures are kept in LastException.
        /// </summary>
        public void SelectLastAddedGroup()
        {
            try
            {
                CurrentState.UpdateViewFromDatasource();
                Collapse();
                Expand();
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AutomationPointGroup), LastAddedRowId);
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// The adding-point state uses this to choose between walking the group chain and the base
        /// Success handling.
        /// </summary>
        public bool LastAddedAutomationPointHasGroup()
        {
            return LastAddedAutomationPoint != null && LastAddedAutomationPoint.GroupID != null;
        }

        /// <summary>
        /// Works like ChangeFocusedGroupNode but starts from the point's own group, which is listed
        /// before its ancestors. For example, a point in group 7 under 3 gives [7, 3], reversed to
        /// [3, 7]. The point itself is focused last. GroupID must have a value; the adding-point
        /// state checks this first with LastAddedAutomationPointHasGroup.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedAutomationPoint()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var automationPointGroupProxyService = serverProxy.GetService<IAutomationPointGroupProxyService>();

            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView,
                                          StandardWaitDialogMessages.UpdatingViewText,
                                          StandardWaitDialogMessages.PleaseWaitTitle, false);

                var parentIDs = new List<Int32>();
                var currentGroup = automationPointGroupProxyService.GetById(LastAddedAutomationPoint.GroupID.Value);

                parentIDs.Add(currentGroup.ID);
                while (currentGroup != null && currentGroup.ParentID != null)
                {
                    parentIDs.Add(currentGroup.ParentID.Value);
                    currentGroup = automationPointGroupProxyService.GetById(currentGroup.ParentID.Value);
                }

                Expand();

                parentIDs.Reverse();
                parentIDs.ForEach(id =>
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AutomationPointGroup), id);
                    Collapse();
                    Expand();
                });

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AutomationPoint), LastAddedAutomationPoint.ID);

                viewLoader.CloseWaitDialog();
            }
            catch (Exception e)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(e.Message);
            }
        }

        /// <summary>
        /// Same sequence as SelectLastAddedGroup, but it focuses an AutomationPoint node with
        /// LastAddedRowId.
        /// </summary>
        public void SelectLastAddedAutomationPoint()
        {
            try
            {
                CurrentState.UpdateViewFromDatasource();
                Collapse();
                Expand();
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AutomationPoint), LastAddedRowId);
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Builds the same node data as the point entries created in
        /// GetChildNodesDataFromDatasource.
        /// </summary>
        private TreeNodeData CreateAutomationPointNodeData(AutomationPoint automationPoint)
        {
            return new TreeNodeData
            {
                Caption = automationPoint.Name.PrefixWith(automationPoint.ID),
                ChildNodesCount = HasCurrentOperatorSystemAdministratorScope() ? 3 : 0,
                Id = automationPoint.ID,
                Entity = automationPoint,
                ImageKey = "automation_point",
                ViewType = typeof (IAutomationPointTreeNodeView),
                ParentIdentity = automationPoint.AccessControllerID.GetValueOrDefault()
            };
        }

        public IRootTreeNodeViewState StateAddingAutomationPointGroup { get; private set; }
        public CommandState AddNewGroupCommandState { get; set; }

        /// <summary>
        /// True only when the navigation tree sort field is Name. Each read queries the server, so
        /// GetChildNodesDataFromDatasource, which reads it twice, makes two such calls per load.
        /// </summary>
        protected override Boolean SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var caption = systemParametersService.GetNavigationTreeSortByField();
                return caption == SortByField.Name;
            }
        }
    }
}
