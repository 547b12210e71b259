/*
 * Drives one access door group node in a navigation tree. It loads the group and its child groups
 * and doors through the access door group and access door proxy services, turns them into
 * TreeNodeData, and opens the add, edit, delete, remote command and document dialogs through the
 * presenter manager. Base-class flows call the overrides here, and the current state object
 * receives the add-door command and picks which public helpers to call. Results of earlier steps
 * are kept in fields: the loaded group, the last edited group, the last added door and the deleted
 * group's parent. Later focus and refresh calls therefore depend on those steps having run first.
 * Most service failures are caught and stored in LastException instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessDoorGroupTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessDoorGroupTreeNodeView>, IAccessDoorGroupTreeNodeViewPresenter, IAccessDoorGroupTreeNodeViewEvents
    {
        /// <summary>
        /// Setup order matters. The command state is set before the command is bound, so the first
        /// state query already answers Enabled. The node image set is built once here and handed
        /// out unchanged by GetUsedNodeImages.
        /// </summary>
        public AccessDoorGroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();
            // The door image and the group image are both looked up by key in
            // TreeNodeData.ImageKey. The third entry uses the same image and the same key string
            // as the group entry.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage()
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectImages.AccessDoorOpen),
                    Key = ACCESS_DOOR_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectImages.AccessDoorGroupOpen),
                    Key = ACCESS_DOOR_GROUP_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectImages.AccessDoorGroupOpen),
                    Key = ACCESS_DOOR_GROUP_DOOR_SHORTCUT_IMAGE_KEY
                }
               
            };
        }

        /// <summary>
        /// Starts the add-door command as Enabled. The value is only read back through
        /// AddingAccessDoorCommandStateQueryHandler, and it can be changed later through the public
        /// AddingAccessDoorCommandState setter.
        /// </summary>
        private void InitCommandStates()
        {
            AddingAccessDoorCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Looks up the shared add-door command by its code and attaches this presenter's execute
        /// and state-query handlers to it. It also registers the command with the command source
        /// adapter.
        /// </summary>
        private void BindCommands()
        {
            var cmdMgr = Services.GetService<ICommandManager>();

            var addingAccessDoorCommand = cmdMgr.GetCommand((short) SystemObjectCommandsCode.AddAccessDoor);

            CommandTargetBindings.AddBinding(addingAccessDoorCommand, AddingAccessDoorCommandExecuteHandler, AddingAccessDoorCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(addingAccessDoorCommand);
        }

        /// <summary>
        /// Does not act on its own; it forwards to whatever the current state does for the add-door
        /// event. It goes through the same path as OnAddAccessDoorCommand below. The cast assumes
        /// the current state implements both the state and the events interfaces.
        /// </summary>
        private void AddingAccessDoorCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessDoorGroupTreeNodeViewEvents)(CurrentState as IAccessDoorGroupTreeNodeViewState)).OnAddAccessDoorCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored AddingAccessDoorCommandState and marks the query handled.
        /// </summary>
        private void AddingAccessDoorCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddingAccessDoorCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Only the add-door state is created here. The idle, editing, updating, adding-child and
        /// deleting states come from the factory overrides that the base class calls.
        /// </summary>
        private void CreateStates()
        {
            StateAddingDoor = CreateAccessDoorGroupAssignAccessDoorViewState();
        }

        /// <summary>
        /// Each state receives this presenter for all three of its constructor arguments.
        /// </summary>
        private ITreeNodeViewState CreateAccessDoorGroupAssignAccessDoorViewState()
        {
            return new AccessDoorGroupTreeNodeViewAddingDoorState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AccessDoorGroupTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new AccessDoorGroupTreeNodeViewEditingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessDoorGroupTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// The base class's generic "adding child node" flow maps to adding a sub-group. Adding a
        /// door uses the separate StateAddingDoor instead.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
        {
            return new AccessDoorGroupTreeNodeViewAddingGroupState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new AccessDoorGroupTreeNodeViewDeletingState(this, this, this);
        }

        /// <summary>
        /// Reloads the group for the node's id and caches it in _accessDoorGroup. Several later
        /// methods read that cache, including the add dialogs, the remote command and root-node
        /// focus. The child count is doors plus sub-groups: 2 doors and 3 sub-groups give 5. A
        /// missing group returns ObjectNotFoundError and leaves NodeData and the cache unchanged.
        /// Any exception is stored in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var svcProxy = Services.GetService<IServerProxy>();
              var svc = svcProxy.GetService<IAccessDoorGroupProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();

                _accessDoorGroup = svc.GetById(nodeId);

                if (_accessDoorGroup != null)
                {
                    NodeData = new TreeNodeData()
                    {
                        Caption = _accessDoorGroup.Name.PrefixWith(_accessDoorGroup.ID),
                        ChildNodesCount = _accessDoorGroup.Doors.Count + _accessDoorGroup.Groups.Count,
                        Entity = _accessDoorGroup,
                        Id = _accessDoorGroup.ID,
                        ImageKey = ACCESS_DOOR_GROUP_IMAGE_KEY,
                        ViewType = typeof(IAccessDoorGroupTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.NormalResult;    
                }
                else
                {
                    return GetDataFromDatasourceResult.ObjectNotFoundError;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ExceptionError;
            }
        }

        /// <summary>
        /// Deletes the node's group with concurrency handling: the third argument to Delete is
        /// false, unlike the variant below. The operator id is stamped on the entity before the
        /// call. The deleted group's parent id is kept so SetFocusAfterDeletion can walk back to
        /// it. Each known failure type maps to its own result code, and the catch order runs from
        /// specific to general.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy svcProxy = Services.GetService<IServerProxy>();
            IAccessDoorGroupProxyService svc = svcProxy.GetService<IAccessDoorGroupProxyService>();
            
            try
            {
                var nodeId = (int)View.GetNodeId();
                var group = svc.GetById(nodeId);

                if (group != null)
                {
                    group.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    svc.Delete(group, DeleteWithAutoUnlink, false);

                    LastDeletedRowId = nodeId;

                    // A null parent means a top-level group. SetFocusAfterDeletion then stops
                    // after refreshing the root node.
                    _lastDeletedParentId = group.ParentID;

                    return DeleteSelectedRowDataFromDatasourceResult.NormalResult;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFoundError;
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseConnectionError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ExceptionError;
            }
        }

        /// <summary>
        /// Same load-stamp-delete sequence, but it passes true as the third Delete argument and
        /// maps every failure to ExceptionError. It does not record _lastDeletedParentId, so a
        /// focus step that follows reads whatever an earlier delete left there.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy svcProxy = Services.GetService<IServerProxy>();
             IAccessDoorGroupProxyService svc = svcProxy.GetService<IAccessDoorGroupProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                var group = svc.GetById(nodeId);

                if (group != null)
                {
                    group.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    svc.Delete(group, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = nodeId; 

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NormalResult;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFoundError;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ExceptionError;
            }
        }

        /// <summary>
        /// Builds the message from the shared assigning-error text and LastException. LastException
        /// must therefore have been set by a failing step before this is called.
        /// </summary>
        public void ShowAssigningError()
        {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Same text as ShowAssigningError, but sent to the log instead of the tree view.
        /// </summary>
        public void LogAssigningError()
        {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorText);
        }

        /// <summary>
        /// Only meaningful after ShowModalEditingView has returned Ok, which is where the flag is
        /// computed.
        /// </summary>
        public bool ParentHasChangedOnLastUpdating()
        {
            return _parentChangedOnLastUpdated;
        }

        /// <summary>
        /// LastAddedRowId is filled by ShowModalAddingView when its dialog ends with Ok.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedGroup()
        {          
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AccessDoorGroup), LastAddedRowId);
        }

        /// <summary>
        /// _lastAddedDoorId is filled by ShowModalAddingDoorView. It stays 0 until a door dialog
        /// ends with Ok.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedDoor()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoor), _lastAddedDoorId);
        }

        public void ChangeFocusedNodeToLastUpdatedGroup()
        {
            ChangeFocusedGroupNode();       
        }

        /// <summary>
        /// Walks from the last edited group up to the top, then focuses, collapses and expands each
        /// ancestor in order from the top down, and finally focuses the group itself. Example:
        /// group 7 under 4 under 2 gathers [4, 2], reverses it to [2, 4], handles 2 then 4, then
        /// focuses 7. Any failure, including a null _lastUpdatedGroup, closes the wait dialog and
        /// is only logged.
        /// </summary>
        private void ChangeFocusedGroupNode()
        {
            var svcProxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var svc = svcProxy.GetService<IAccessDoorGroupProxyService>();

            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> nodesIds = new List<int>();

                // The group is fetched again from the service so the chain follows the parent
                // saved by the edit, not a cached value.
                var parentGroup = svc.GetById(_lastUpdatedGroup.ID);
                while ((parentGroup != null) && (parentGroup.ParentID != null))
                {
                    nodesIds.Add(parentGroup.ParentID.Value);
                    parentGroup = svc.GetById(parentGroup.ParentID.Value);
                }

                // The ancestors were gathered nearest-first, so the list is reversed to handle the
                // top-level group first.
                nodesIds.Reverse();

                foreach (var nodeId in nodesIds)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), nodeId);
                    Collapse();
                    Expand();
                }
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), _lastUpdatedGroup.ID);

                // The wait dialog is closed on both the normal path and the failure path.
                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
          
        }


        /// <summary>
        /// False both when no group has been edited yet and when the edited group is top-level.
        /// </summary>
        public bool LastUpdatedGroupHasParent()
        {
            return ((_lastUpdatedGroup != null) && (_lastUpdatedGroup.ParentID != null));
        }

        /// <summary>
        /// The parent tree must be an IAccessConfigurationTreeView, and the cached group must have
        /// an AccessControllerID. Otherwise this throws, and callers such as SetFocusAfterDeletion
        /// catch that.
        /// </summary>
        public void ChangeFocusedNodeToRootNode()
        {
            var accessConfiguratonView = View.ParentTreeView as IAccessConfigurationTreeView;

            accessConfiguratonView.ChangeFocusedNodeToRootAccessDoor(_accessDoorGroup.AccessControllerID.Value);
        }

        /// <summary>
        /// Used when an edited group's node must be re-added. It builds NodeData from
        /// LastUpdatedRowId and calls the base implementation directly. This skips this class's
        /// override, which would load LastAddedRowId instead. A failed load leaves the error in
        /// LastException, and no node is added.
        /// </summary>
        public void AddLastUpdatedGroupToRootNodeAndSelectIt()
        {
            var svcProxy = Services.GetService<IServerProxy>();
            var svc = svcProxy.GetService<IAccessDoorGroupProxyService>();
            try
            {
              
                var group = svc.GetById(LastUpdatedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = group.Groups.Count + group.Doors.Count,
                    Id = group.ID,
                    Entity = group,
                    ImageKey = ACCESS_DOOR_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorGroupTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }


        }

        /// <summary>
        /// After a delete, it refreshes from the controller's root door node. If the deleted group
        /// had a parent, it then walks down to that parent. _accessDoorGroup must still hold the
        /// deleted group so its controller id can be read.
        /// </summary>
        public void SetFocusAfterDeletion()
        {
            try
            {
                ChangeFocusedNodeToRootNode();
                Collapse();
                Expand();

                if (_lastDeletedParentId != null) ChangeFocusedGroupNode(_lastDeletedParentId.Value);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

    

        /// <summary>
        /// False until GetNodeDataFromDatasource has cached a group.
        /// </summary>
        public bool HasChildren()
        {
            return (_accessDoorGroup != null && _accessDoorGroup.HasChildren());
        }

        /// <summary>
        /// Same ancestor walk as the parameterless overload, but it starts from the given group id
        /// instead of the last edited group.
        /// </summary>
        private void ChangeFocusedGroupNode(int groupId)
        {
            var svcProxy = Services.GetService<IServerProxy>();

            var viewLoader = Services.GetService<IViewLoader>();
            var svc = svcProxy.GetService<IAccessDoorGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> nodesIds = new List<int>();

                var parentGroup = svc.GetById(groupId);
                while ((parentGroup != null) && (parentGroup.ParentID != null))
                {
                    nodesIds.Add(parentGroup.ParentID.Value);
                    parentGroup = svc.GetById(parentGroup.ParentID.Value);
                }

                nodesIds.Reverse();

                foreach (var nodeId in nodesIds)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), nodeId);
                    Collapse();
                    Expand();
                }
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), groupId);

                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Opens the add-group dialog under this group's controller, with this group as the parent.
        /// The result is read right after ShowDialog returns, so it relies on
        /// AddDialogResultCallback having run by then. The new row id is stored only when the
        /// dialog ends with Ok.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = presenterManager.CreatePresenterInstance<IAccessDoorGroupAddViewPresenter>(null);

            presenter.ShowDialog(AddDialogResultCallback, new AccessDoorGroupAddViewParameters() { Id = _accessDoorGroup.AccessControllerID.Value, GroupID = _accessDoorGroup.ID }, null);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Shared by the add-group and add-door dialogs. Both read _modalAddingViewResult after
        /// their own dialog.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the newly added group by LastAddedRowId and sets NodeData before the base class
        /// inserts and selects the child node. If the load fails, the error goes to LastException,
        /// and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var svcProxy = Services.GetService<IServerProxy>();
            var svc = svcProxy.GetService<IAccessDoorGroupProxyService>();
            try
            {
                var group = svc.GetById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = group.Groups.Count + group.Doors.Count,
                    Id = group.ID,
                    Entity = group,
                    ImageKey = ACCESS_DOOR_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorGroupTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }

        }

        /// <summary>
        /// Maps the yes/no confirmation to the tree's accept result: any answer other than
        /// confirming becomes No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessDoorGroupDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;
        }


        /// <summary>
        /// Reads the group's parent before the dialog opens, so it can tell afterwards whether the
        /// edit moved the group. Both sides use GetValueOrDefault, so "no parent" counts as 0.
        /// Example: parent 4 before and none after gives 4 != 0, so the flag is true. The edited
        /// group is reloaded into _lastUpdatedGroup only on Ok.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
              var svcProxy = Services.GetService<IServerProxy>();
                 var svc = svcProxy.GetService<IAccessDoorGroupProxyService>();
 
            var nodeId = (int)View.GetNodeId();
 
            var groupWithoutModificationsParentId = GetGroupParentId(nodeId);
 
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = presenterManager.CreatePresenterInstance<IAccessDoorGroupEditViewPresenter>(nodeId.ToString());
 
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = nodeId }, null);
 
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = nodeId;

                _lastUpdatedGroup = svc.GetById(LastUpdatedRowId); 

                _parentChangedOnLastUpdated = (groupWithoutModificationsParentId != _lastUpdatedGroup.ParentID.GetValueOrDefault());
             }
 
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Records the edit dialog's result for ShowModalEditingView to read after ShowDialog
        /// returns.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Returns 0 both for a top-level group and when the lookup throws, so the two cases look
        /// the same to the caller.
        /// </summary>
        private int GetGroupParentId(int groupId)
        {
            var svcProxy = Services.GetService<IServerProxy>();
            var svc = svcProxy.GetService<IAccessDoorGroupProxyService>();
            try
            {
                var group = svc.GetById(groupId);

                return group.ParentID.GetValueOrDefault();
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Reuses an open master-details presenter registered under this node's id, or creates one
        /// if none exists. The lightweight list item is fetched only to supply the view caption.
        /// Failures are stored in LastException.
        /// </summary>
        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();

            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = presenterManager.GetPresenterInstance<IAccessDoorGroupMasterDetailsViewPresenter>(nodeId.ToString()) ??
                                presenterManager.CreatePresenterInstance<IAccessDoorGroupMasterDetailsViewPresenter>(nodeId.ToString());

            var svcProxy = Services.GetService<IServerProxy>();
            var svc = svcProxy.GetService<IAccessDoorGroupProxyService>();
            try
            {
                var accessDoorGroup = svc.GetListItemById(nodeId);

                presenter.ShowView(ShowMode.Default, new MasterDetailsViewParameters()
                {
                    ParametersType = MasterDetailsViewParametersType.Default,
                    Id = nodeId,
                    Caption = accessDoorGroup.Name
                }, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Sends whatever GetChildNodesDataFromDatasource last stored in ChildNodesData, so that
        /// method must run first.
        /// </summary>
        public override void AddChildNodesToView()
        {
            View.AddChildNodes(ChildNodesData);
        }

        /// <summary>
        /// Builds this node's children: sub-groups first, then doors, because the doors are
        /// appended to the group list. Each kind is loaded only if the operator's cached permission
        /// for that object code is Enabled. Otherwise that list stays empty. SortChildsByCaption is
        /// read for each kind, and each read queries the system parameters service.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var svcProxy = Services.GetService<IServerProxy>();
            var svcDoor = svcProxy.GetService<IAccessDoorProxyService>();
            var svcList = svcProxy.GetService<IAccessDoorGroupProxyService>();
            try
            {
                var nodeId = (int)View.GetNodeId();

                var accessDoors = new List<AccessDoor>();
                var accessGroups = new List<AccessDoorGroup>();

                if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectImages.AccessDoorOpen, (short)SystemObjectAccessibilities.AccessAllowed) == CommandState.Enabled)
                {
                    accessDoors = SortChildsByCaption ? svcDoor.GetByGroupId(nodeId).OrderBy(door => door.Name).ToList() : svcDoor.GetByGroupId(nodeId).ToList();
                }
                if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectImages.AccessDoorGroupOpen, (short)SystemObjectAccessibilities.AccessAllowed) == CommandState.Enabled)
                {
                    accessGroups = SortChildsByCaption ? svcList.GetByGroup(nodeId).OrderBy(g => g.Name).ToList() : svcList.GetByGroup(nodeId).ToList();
                }
                var groups = accessGroups.ConvertAll(group => new TreeNodeData()
                {                   
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = group.Groups.Count + group.Doors.Count,
                    Id = group.ID,
                    Entity = group,
                    ImageKey = ACCESS_DOOR_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorGroupTreeNodeView)
                });

                var doors = accessDoors.ConvertAll(accessDoor => new TreeNodeData()
                {
                    Caption = accessDoor.Name.PrefixWith(accessDoor.ID),
                    ChildNodesCount = HasCurrentOperatorSystemAdministratorScope() ? 3 : 0,
                    Id = accessDoor.ID,
                    Entity = accessDoor,
                    ImageKey = ACCESS_DOOR_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorTreeNodeView)
                });
                groups.AddRange(doors);
                ChildNodesData = groups.ToArray();
                return GetDataFromDatasourceResult.NormalResult;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ExceptionError;
            }
        }

        /// <summary>
        /// Returns the same array built in the constructor on every call.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the door-group view type. The getter casts, so a view of
        /// another type would fail on first access.
        /// </summary>
        public new IAccessDoorGroupTreeNodeView View
        {
            get
            {
                return (IAccessDoorGroupTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source first, so the returned NodeData
        /// reflects whatever that state loaded.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Entry point for the view's add-door event. It takes the same state-forwarding path as
        /// the bound command handler.
        /// </summary>
        public void OnAddAccessDoorCommand()
        {
            ((IAccessDoorGroupTreeNodeViewEvents)(CurrentState as IAccessDoorGroupTreeNodeViewState)).OnAddAccessDoorCommand();
        }

        /// <summary>
        /// Opens the remote command dialog for this group's object code and id. It uses the cached
        /// _accessDoorGroup, so the node must have been loaded.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = presenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);

            presenter.ShowDialog(RemoteCommandDialogResultCallback, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, _accessDoorGroup.ID), null);
        }

        private void RemoteCommandDialogResultCallback(object result)
        {
            _modalRemoteCommandViewResult = (EditViewDialogResult)result;
        }


        /// <summary>
        /// Opens the add-door dialog, keyed by this node's id, under the cached group's controller.
        /// The new door id is kept only on Ok, so ChangeFocusedNodeToLastAddedDoor can focus it.
        /// </summary>
        public AddViewDialogResult ShowModalAddingDoorView()
        {
            var nodeId = (int)View.GetNodeId();

            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = presenterManager.CreatePresenterInstance<IAccessDoorAddViewPresenter>(nodeId.ToString());
            presenter.ShowDialog(AddDialogResultCallback, new AccessDoorAddViewParameters() { Id = _accessDoorGroup.AccessControllerID.Value, GroupID = nodeId }, null);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
              _lastAddedDoorId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Set once in the constructor. The add-door flow switches to this state.
        /// </summary>
        public ITreeNodeViewState StateAddingDoor { get; private set; }

        /// <summary>
        /// The group-open image enum value is used as this node's object code. The same kind of
        /// value serves as the permission key in GetChildNodesDataFromDatasource.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObjectImages.AccessDoorGroupOpen; }

        }

        public CommandState AddingAccessDoorCommandState { get; set; }

        /// <summary>
        /// Computed on every read from the navigation tree sort setting. It is true only when
        /// sorting by name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var svcProxy = Services.GetService<IServerProxy>().GetService<ISystemParametersService>();
                var sortField = svcProxy.GetNavigationTreeSortByField();
                return sortField == SortByField.NameField;
            }
        }

        private const string ACCESS_DOOR_IMAGE_KEY = "access_door";
        private const string ACCESS_DOOR_GROUP_IMAGE_KEY = "access_door_group";
        private const string ACCESS_DOOR_GROUP_DOOR_SHORTCUT_IMAGE_KEY = "access_door_group";

        private readonly TreeNodeImage[] _usedNodeImages;

        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Set only after a successful edit. It keeps its old value across cancelled edits.
        /// </summary>
        private bool _parentChangedOnLastUpdated;

        private int _lastAddedDoorId;

        /// <summary>
        /// Filled by GetNodeDataFromDatasource. It stays null until the node has been loaded.
        /// </summary>
        private AccessDoorGroup _accessDoorGroup;

        private AccessDoorGroup _lastUpdatedGroup;

        /// <summary>
        /// Filled only by the concurrency-handling delete path. Null means the deleted group was
        /// top-level.
        /// </summary>
        private int? _lastDeletedParentId;

        private EditViewDialogResult _modalRemoteCommandViewResult;
    }
}
