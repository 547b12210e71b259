/*
 * Drives one automation point group node in the navigation tree. It loads the group and its child
 * groups and points through the server proxy services and turns them into TreeNodeData, and it
 * runs the add, edit, delete, remote command and document dialogs for that group. The add-point
 * command is forwarded to the current state object, and the state objects are built with this
 * presenter in each role. Dialog results come back through callbacks that store them in fields,
 * and those fields are read right after ShowDialog returns. Edits and deletions leave ids and a
 * parent-changed flag in fields that the later focus-changing methods read, so those methods only
 * give meaningful results after the matching edit or delete has run.
 */
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointGroupTreeNodeViewPresenter
        : TreeNodeViewPresenter<IAutomationPointGroupTreeNodeView>, IAutomationPointGroupTreeNodeViewPresenter, IAutomationPointGroupTreeNodeViewEvents
    {
        /// <summary>
        /// These keys must match the ImageKey values set on the TreeNodeData built below, so the
        /// tree can find the images registered through GetUsedNodeImages.
        /// </summary>
        private const string AUTOMATION_POINT_IMAGE_KEY = "automation_point";
        private const string AUTOMATION_POINT_GROUP_IMAGE_KEY = "automation_point_group";
        private const string AUTOMATION_POINT_GROUP_POINT_SHORTCUT_IMAGE_KEY = "access_point";

        /// <summary>
        /// Built once in the constructor and returned as the same array on every GetUsedNodeImages
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Filled by AddDialogResultCallback. Both ShowModalAddingView and
        /// ShowModalAddingAutomationPointView pass that callback, so the two share this field.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Set by ShowModalEditingView when a successful edit moved the group under a different
        /// parent, and read through ParentHasChangedOnLastUpdating.
        /// </summary>
        private bool _parentChangedOnLastUpdated;
        /// <summary>
        /// Id of the automation point created through ShowModalAddingAutomationPointView.
        /// ChangeFocusedNodeToLastAddedPoint uses it to focus that point.
        /// </summary>
        private int _lastAddedDoorId;
        /// <summary>
        /// Group loaded by the last successful GetNodeDataFromDatasource. HasChildren,
        /// ChangeFocusedNodeToRootNode and the add and remote-command dialogs all read it, so it is
        /// null until the node has been loaded.
        /// </summary>
        private AutomationPointGroup _automationPointGroup;
        /// <summary>
        /// Group reloaded after a successful edit; it is the starting point for
        /// ChangeFocusedNodeToLastUpdatedGroup.
        /// </summary>
        private AutomationPointGroup _lastUpdatedGroup;
        /// <summary>
        /// Parent of the group removed by DeleteNodeDataFromDatasource. SetFocusAfterDeletion uses
        /// it to walk back down to that parent.
        /// </summary>
        private int? _lastDeletedParentId;
        private EditViewDialogResult _modalRemoteCommandViewResult;

        public AutomationPointGroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) 
            : base(services, viewRunParameters)
        {
            // Order matters: the command state is set before BindCommands registers the
            // state-query handler that reports it.
            InitCommandStates();
            BindCommands();
            CreateStates();
            // The images are looked up once from the system image service and keyed by the
            // constants above.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AutomationPoint),
                    Key = AUTOMATION_POINT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AutomationPointGroup),
                    Key = AUTOMATION_POINT_GROUP_IMAGE_KEY
                },
                 new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessPoint),
                    Key = AUTOMATION_POINT_GROUP_POINT_SHORTCUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            // The add-point command starts enabled. The query handler reports whatever value this
            // property holds at query time.
            this.AddingAutomationPointCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            // Binds the add-point command to this presenter's execute and state-query handlers,
            // then registers it with the command source adapter.
            var commandManager = this.Services.GetService<ICommandManager>();

            var addAutomationPointCommand = commandManager.GetCommand((short)SystemObjectCodes.AddAutomationPointInSelectedAutomationPointGroup);
            this.CommandTargetBindings.AddBinding(
                addAutomationPointCommand,
                this.AddingAutomationPointCommandExecuteHandler,
                this.AddingAutomationPointCommandStateQueryHandler);

            this.CommandSourceAdapter.AddBinding(addAutomationPointCommand);
        }

        /// <summary>
        /// Sends the command to the current state rather than handling it here, so the active state
        /// decides what adding a point does.
        /// </summary>
        private void AddingAutomationPointCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAutomationPointGroupTreeNodeViewEvents)(this.CurrentState as IAutomationPointGroupTreeNodeViewState)).OnAddAutomationPointCommand();
            // Marking the event handled stops further handling of the command.
            e.Handled = true;
        }

        /// <summary>
        /// Reports the command state from AddingAutomationPointCommandState, so changing that
        /// property enables or disables the command.
        /// </summary>
        private void AddingAutomationPointCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = this.AddingAutomationPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            // The adding-point state is built here because the base factory overrides below cover
            // only idle, editing, updating, adding-child and deleting states.
            this.StateAddingAutomationPoint = CreateAutomationPointGroupAssignAutomationPointViewState();
        }

        private ITreeNodeViewState CreateAutomationPointGroupAssignAutomationPointViewState()
        {
            // This presenter is passed in every constructor role of the state, so the state calls
            // back into the methods of this class.
            return new AutomationPointGroupTreeNodeViewAddingPointState(this, this, this);
        }


        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AutomationPointGroupTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new AutomationPointGroupTreeNodeViewEditingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AutomationPointGroupTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
        {
            // Adding a child node for this node means adding a subgroup, so the generic
            // adding-child state is the group-adding state.
            return new AutomationPointGroupTreeNodeViewAddingGroupState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            // The deleting state drives the DeleteNodeData methods and the confirmation message
            // defined below.
            return new AutomationPointGroupTreeNodeViewDeletingGroupState(this, this, this);
        }

        /// <summary>
        /// Reloads this group by the node id and rebuilds NodeData from it. The child count is the
        /// number of points plus the number of subgroups; for example, 3 points and 2 subgroups
        /// give 5. The group is also cached in _automationPointGroup.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();

            try
            {
                // The node id is held as an object by the view and is unboxed to int, since the
                // group service takes int ids.
                var groupId = (int)View.GetNodeId();
                _automationPointGroup = groupService.GetById(groupId);
                if (_automationPointGroup != null)
                {
                    NodeData = new TreeNodeData()
                    {
                        Caption = _automationPointGroup.Name.PrefixWith(_automationPointGroup.ID),
                        ChildNodesCount = _automationPointGroup.Points.Count + _automationPointGroup.Groups.Count,
                        Entity = _automationPointGroup,
                        Id = _automationPointGroup.ID,
                        ImageKey = AUTOMATION_POINT_GROUP_IMAGE_KEY,
                        ViewType = typeof(IAutomationPointGroupTreeNodeView)
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                // A null result from GetById means the group no longer exists, which is reported
                // as GetDataFail rather than as an error.
                return GetDataFromDatasourceResult.GetDataFail;
            }
            catch (Exception ex)
            {
                // The exception is kept in LastException so later error display or logging can
                // include its text.
                LastException = ex;
                return GetDataFromDatasourceResult.ErrorInFetchingData;
            }
        }

        /// <summary>
        /// Deletes this group after reloading it, so the delete works on the current server copy.
        /// The third Delete argument is false here and true in the variant without concurrency
        /// handling.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                var entity = groupService.GetById(nodeId);
                if (entity != null)
                {
                    // The current operator is stamped as the updater before the delete call.
                    entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    groupService.Delete(entity, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = nodeId;
                    // Remembering the parent lets SetFocusAfterDeletion return to the place in the
                    // tree where the group was.
                    _lastDeletedParentId = entity.ParentID;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.DeletingFail;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyExceptionOccured;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.RelatedRecords;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkFail;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.ErrorInDeleting;
            }
        }


        /// <summary>
        /// Same as DeleteNodeDataFromDatasource except that true is passed to Delete, every failure
        /// maps to ErrorInDeleting, and _lastDeletedParentId is left unchanged.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var proxy = Services.GetService<IServerProxy>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                var entity = groupService.GetById(nodeId);
                if (entity != null)
                {
                    entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    groupService.Delete(entity, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DeletingFail;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ErrorInDeleting;
            }
        }


        public void ShowAssigningError() 
        {
            // Combines the standard assigning-error text with LastException. The message therefore
            // describes whichever operation stored an exception last.
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        public void LogAssigningError()
        {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorText);
        }

        /// <summary>
        /// Only meaningful after ShowModalEditingView returned OK; until then it returns false.
        /// </summary>
        public bool ParentHasChangedOnLastUpdating()
        {
            return _parentChangedOnLastUpdated;
        }

        public void ChangeFocusedNodeToLastAddedGroup()
        {
            // LastAddedRowId is set by ShowModalAddingView only when that dialog ends with Yes.
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AutomationPointGroup), LastAddedRowId);
        }

        public void ChangeFocusedNodeToLastAddedPoint()
        {
            // Uses the id stored by ShowModalAddingAutomationPointView, which is 0 if no point has
            // been added yet.
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AutomationPoint), _lastAddedDoorId);
        }

        public void ChangeFocusedNodeToLastUpdatedGroup()
        {
            ChangeFocusedGroupNode();
        }

        /// <summary>
        /// Walks from the last updated group up to the root and then focuses each ancestor from the
        /// top down, so the group's node is reached level by level. For example, group 7 with
        /// parent 4 whose parent 2 has no parent gives ids [4, 2], reversed to [2, 4]. Groups 2 and
        /// 4 are focused with a Collapse and Expand after each, then 7 is focused.
        /// </summary>
        private void ChangeFocusedGroupNode()
        {
            var proxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();
            try
            {
                // The wait dialog is closed on both the success and the error path. An exception
                // in the loop therefore does not leave it open.
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                List<int> ids = new List<int>();

                var group = groupService.GetById(_lastUpdatedGroup.ID);
                // The loop stops at a group without a parent, or when a parent lookup returns
                // null.
                while (group != null && group.ParentID.HasValue)
                {
                    ids.Add(group.ParentID.Value);
                    group = groupService.GetById(group.ParentID.Value);
                }
                ids.Reverse();
                foreach (int item in ids)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AutomationPointGroup), item);
                    this.Collapse();
                    this.Expand();
                }

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AutomationPointGroup), _lastUpdatedGroup.ID);

                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                // Errors here are logged only and not stored in LastException, so the caller gets
                // no error result.
                Logger.Error(ex.Message);
            }
        }

        public bool LastUpdatedGroupHasParent() 
        {
            // False before any successful edit, since _lastUpdatedGroup is assigned only in
            // ShowModalEditingView.
            if (_lastUpdatedGroup == null)
                return false;

            return _lastUpdatedGroup.ParentID.HasValue;
        }

        /// <summary>
        /// Needs _automationPointGroup to have been loaded and to carry an access controller id.
        /// The tree view must implement IAccessConfigurationTreeView for the call to reach it.
        /// </summary>
        public void ChangeFocusedNodeToRootNode()
        {
            (View.ParentTreeView as IAccessConfigurationTreeView).ChangeFocusedNodeToRootAutomationPoint(_automationPointGroup.AccessControllerID.Value);
        }

        /// <summary>
        /// Builds node data for the last updated group and adds it as a child through the base
        /// method. The child count is again the subgroup count plus the point count.
        /// </summary>
        public void AddLastUpdatedGroupToRootNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();
            try
            {
                var group = groupService.GetById(LastUpdatedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = group.Groups.Count + group.Points.Count,
                    Id = group.ID,
                    Entity = group,
                    ImageKey = AUTOMATION_POINT_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointGroupTreeNodeView)
                };
                // When the base method runs, NodeData holds the updated group's data, not this
                // node's.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// After a delete, focus goes to the root node, which is collapsed and expanded. Then, if a
        /// parent id was recorded, focus walks down to that parent group.
        /// </summary>
        public void SetFocusAfterDeletion()
        {
            try
            {
                ChangeFocusedNodeToRootNode();
                Collapse();
                Expand();
                // Only DeleteNodeDataFromDatasource records a parent id. Without one, the focus
                // stays on the root node.
                if (_lastDeletedParentId.HasValue) ChangeFocusedGroupNode(_lastDeletedParentId.Value);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public bool HasChildren()
        {
            // A node that has not been loaded reports no children.
            if(_automationPointGroup == null)
                return false;
            return _automationPointGroup.HasChildren();
        }

        /// <summary>
        /// Same top-down walk as the parameterless overload, but it starts from the given group id
        /// instead of _lastUpdatedGroup.
        /// </summary>
        private void ChangeFocusedGroupNode(int groupId)
        {
            var proxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                List<int> ids = new List<int>();

                var group = groupService.GetById(groupId);
                while (group != null && group.ParentID.HasValue)
                {
                    ids.Add(group.ParentID.Value);
                    group = groupService.GetById(group.ParentID.Value);
                }
                ids.Reverse();
                foreach (int item in ids)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AutomationPointGroup), item);
                    this.Collapse();
                    this.Expand();
                }

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AutomationPointGroup), groupId);

                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Opens the add-group dialog for this group's access controller, with this group as the
        /// parent. The new id is kept only when the dialog result is Yes.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var pm = Services.GetService<IViewPresenterManager>();
            var presenter = pm.CreatePresenterInstance<IAutomationPointGroupAddViewPresenter>(null);
            presenter.ShowDialog(AddDialogResultCallback, new AutomationPointGroupAddViewParameters() {
                Id = _automationPointGroup.AccessControllerID.Value,
                GroupID = _automationPointGroup.ID
            });
            // _modalAddingViewResult is read right after ShowDialog, so this relies on the
            // callback having run before ShowDialog returns. Otherwise the result of an earlier
            // dialog would be seen here.
            if (_modalAddingViewResult == AddViewDialogResult.Yes)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the group added through ShowModalAddingView and hands its node data to the base
        /// method, which adds it as a child and selects it. Failures are stored in LastException
        /// only.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();
            try
            {
                var group = groupService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = group.Groups.Count + group.Points.Count,
                    Id = group.ID,
                    Entity = group,
                    ImageKey = AUTOMATION_POINT_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointGroupTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
            
        }

        /// <summary>
        /// Asks the user to confirm deleting the group; a true answer maps to Yes and anything else
        /// maps to No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AutomationPointGroupDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;

        }
        

        /// <summary>
        /// Reads the group's parent before the edit dialog opens, so it can be compared with the
        /// parent after the edit. A missing parent counts as 0 on both sides: a group moved from
        /// parent 5 to no parent compares 5 with 0 and sets the flag, while a group that stays
        /// without a parent compares 0 with 0 and does not.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var proxy = Services.GetService<IServerProxy>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();
            var nodeId = (int)View.GetNodeId();
            var currentGroupParentId = GetGroupParentId(nodeId);

            var pm = Services.GetService<IViewPresenterManager>();
            // The node id string is the presenter instance key, one edit presenter per group.
            var presenter = pm.CreatePresenterInstance<IAutomationPointGroupEditViewPresenter>(nodeId.ToString());
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = nodeId });
            if (_modalEditingViewResult == EditViewDialogResult.OK)
            {
                LastUpdatedRowId = nodeId;
                // The group is reloaded after the edit so the parent comparison and later focus
                // changes see the saved values.
                _lastUpdatedGroup = groupService.GetById(LastUpdatedRowId);
                _parentChangedOnLastUpdated = currentGroupParentId != (_lastUpdatedGroup.ParentID ?? 0);
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Returns 0 when the group has no parent, and also when the lookup throws. A null group
        /// also ends here, because reading ParentID from it throws.
        /// </summary>
        private int GetGroupParentId(int groupId)
        {
            var proxy = Services.GetService<IServerProxy>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();

            try
            {
                var group = groupService.GetById(groupId);
                return group.ParentID ?? 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Reuses the details presenter already registered under this node id if there is one, and
        /// creates it otherwise. It then shows the group in edit mode with the bare group name as
        /// caption.
        /// </summary>
        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();

            var pm = Services.GetService<IViewPresenterManager>();
            var presenter = pm.GetPresenterInstance<IAutomationPointGroupMasterDetailsViewPresenter>(nodeId.ToString()) ??
                pm.CreatePresenterInstance<IAutomationPointGroupMasterDetailsViewPresenter>(nodeId.ToString());

            var proxy = Services.GetService<IServerProxy>();
            var masterService = proxy.GetService<IAutomationPointGroupProxyService>();
            try
            {
                var group = masterService.GetById(nodeId);

                presenter.ShowView(ShowMode.DefaultView, new MasterDetailsViewParameters()
                {
                    ParametersType = MasterDetailsViewParametersType.EditView,
                    Id = nodeId,
                    Caption = group.Name
                });
            }
            catch (Exception ex)
            {
                // Errors while loading the group are stored in LastException and the view is not
                // shown.
                LastException = ex;
            }
        }

        public override void AddChildNodesToView()
        {
            View.AddChildNodes(this.ChildNodesData);
        }

        /// <summary>
        /// Loads the subgroups and points of this group. Each kind is fetched only when the
        /// operator has View permission for it; otherwise its list stays empty. Subgroups come
        /// first in the result, followed by points.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var automationPointService = proxy.GetService<IAutomationPointProxyService>();
            var groupService = proxy.GetService<IAutomationPointGroupProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                var subPoints = new List<AutomationPoint>();
                var subGroups = new List<AutomationPointGroup>();
                if(CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.AutomationPoint, (short)StandardPermissionCommandCodes.View) == CommandState.Enabled) {
                    // When sorting is on, items are ordered by Name, not by the prefixed caption
                    // shown in the tree.
                    if (SortChildsByCaption)
                        subPoints = automationPointService.GetByGroupId(nodeId).OrderBy(point => point.Name).ToList();
                    else
                        subPoints = automationPointService.GetByGroupId(nodeId).ToList();
                }
                
                // Each access to SortChildsByCaption asks the server again, so one load can query
                // the sort setting twice.
                if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.AutomationPointGroup, (short)StandardPermissionCommandCodes.View) == CommandState.Enabled)
                {
                    if (SortChildsByCaption)
                        subGroups = groupService.GetByGroup(nodeId).OrderBy(group => group.Name).ToList();
                    else
                        subGroups = groupService.GetByGroup(nodeId).ToList();
                }
             

                var groupTreeDataList = subGroups.ConvertAll(group => new TreeNodeData()
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = group.Groups.Count + group.Points.Count,
                    Id = group.ID,
                    Entity = group,
                    ImageKey = AUTOMATION_POINT_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointGroupTreeNodeView)
                });
                // The child count of a point node is a fixed value chosen by the operator's
                // administrator scope, not a count taken from the point's data.
                var pointTreeDataList = subPoints.ConvertAll(point => new TreeNodeData()
                {
                    Caption = point.Name.PrefixWith(point.ID),
                    ChildNodesCount = this.HasCurrentOperatorSystemAdministratorScope() ? 3 : 0,
                    Id = point.ID,
                    Entity = point,
                    ImageKey = AUTOMATION_POINT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointTreeNodeView)
                });

                groupTreeDataList.AddRange(pointTreeDataList);
                // ChildNodesData is replaced only on success, so a failed load leaves the previous
                // child data for AddChildNodesToView.
                ChildNodesData = groupTreeDataList.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ErrorInFetchingData;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IAutomationPointTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with the group-specific interface. The getter casts, so the view
        /// assigned must implement IAutomationPointGroupTreeNodeView.
        /// </summary>
        public new IAutomationPointGroupTreeNodeView View
        {
            get { return (IAutomationPointGroupTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to reload the view from the datasource first, so the returned
        /// NodeData reflects that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return this.NodeData;
        }

        /// <summary>
        /// Public entry point for the view's add-point event; it forwards to the current state in
        /// the same way as the command handler.
        /// </summary>
        public void OnAddAutomationPointCommand()
        {
            ((IAutomationPointGroupTreeNodeViewEvents)(this.CurrentState as IAutomationPointGroupTreeNodeViewState)).OnAddAutomationPointCommand();
        }

        /// <summary>
        /// Opens the remote command dialog for this group, keyed by this node's system object code
        /// and the loaded group's id.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            var pm = Services.GetService<IViewPresenterManager>();
            var presenter = pm.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);
            presenter.ShowDialog(RemoteCommandDialogResultCallback, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, _automationPointGroup.ID));
        }

        private void RemoteCommandDialogResultCallback(object result)
        {
            _modalRemoteCommandViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Opens the add-point dialog for this group's access controller, with the node id as the
        /// target group. The new point id is stored only when the shared adding result is Yes.
        /// </summary>
        public AddViewDialogResult ShowModalAddingAutomationPointView()
        {
            var nodeId = (int)View.GetNodeId();
            var pm = Services.GetService<IViewPresenterManager>();
            var presenter = pm.CreatePresenterInstance<IAutomationPointAddViewPresenter>(nodeId.ToString());
            presenter.ShowDialog(AddDialogResultCallback, new AutomationPointAddViewParameters()
            {
                Id = _automationPointGroup.AccessControllerID.Value,
                GroupID = nodeId
            });

            if (_modalAddingViewResult == AddViewDialogResult.Yes)
            {
                _lastAddedDoorId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }


        /// <summary>
        /// Created in CreateStates during construction and never reassigned afterwards.
        /// </summary>
        public ITreeNodeViewState StateAddingAutomationPoint { get; private set; }
        #endregion
        /// <summary>
        /// Identifies this node type as an automation point group for permissions and remote
        /// commands.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return (short)SystemObjectCodes.AutomationPointGroup;
            }
        }

        private CommandState m_addingAutomationPointCommandState;
        public CommandState AddingAutomationPointCommandState
        {
            get { return this.m_addingAutomationPointCommandState; }
            set { this.m_addingAutomationPointCommandState = value; }
        }

        /// <summary>
        /// True only when the system parameter for navigation tree sorting is Alias. The value is
        /// fetched from the server on every read, not cached.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var proxy = Services.GetService<IServerProxy>();
                var service = proxy.GetService<ISystemParametersService>();
                SortByField result = service.GetNavigationTreeSortByField();
                return result == SortByField.Alias;
            }
        }
    }
}
