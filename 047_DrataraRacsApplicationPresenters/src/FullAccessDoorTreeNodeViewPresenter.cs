/*
 * Adds input, output, function key and control command sub-folders under an access door node in
 * the configuration tree. It also contains the focus-moving helpers used by its editing and
 * updating states. GetNodeDataFromDatasource must run before GetChildNodesDataFromDatasource. The
 * first records, in three fields, whether the door has input, output or function key functions.
 * The second reads those fields to decide which folders to build. The focus helpers work from
 * LastUpdatedDoor. They walk its group chain and refocus the parent tree view under a wait dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.Configure;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Properties;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Passes itself three times to the editing and updating state objects, once for each role
    /// those states need.
    /// </summary>
    public class FullAccessDoorTreeNodeViewPresenter : AccessDoorTreeNodeViewPresenter,
                                                       IFullAccessDoorTreeNodeViewPresenterActions, IAccessDoorTreeNodeViewPresenterCommandStates, IAccessDoorTreeNodeViewPresenterFSM, IStandardAccessDoorTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Image keys shared by the constructor's registrations and the ImageKey of the sub-folder
        /// nodes built below.
        /// </summary>
        private const string FOLDER_IMAGE_KEY = "Folder";
        private const string ACCESS_DOOR_INPUTS = "AccessDoorInputs";
        private const string ACCESS_DOOR_OUTPUTS = "AccessDoorOutputs";
        private const string ACCESS_DOOR_FUNCTION_KEYS = "AccessDoorFunctionKeys";
        private const string ACCESS_DOOR_CONTROL_COMMANDS = "AccessDoorControlCommands";

        /// <summary>
        /// Cached results from the last GetNodeDataFromDatasource call. They stay false until that
        /// method has run for this door.
        /// </summary>
        private bool _inputFunctionsExist;
        private bool _outputFunctionsExist;
        private bool _functionKeyFunctionsExist;
        
        public FullAccessDoorTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() {Image = Resources.access_door_16x16, Key = FOLDER_IMAGE_KEY});
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() {Image = Resources.input_16x16, Key = ACCESS_DOOR_INPUTS});
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() {Image = Resources.output_16x16, Key = ACCESS_DOOR_OUTPUTS});
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() {Image = Resources.function_key_16x16, Key = ACCESS_DOOR_FUNCTION_KEYS});
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() {Image = Resources.control_command_16x16, Key = ACCESS_DOOR_CONTROL_COMMANDS});
        }
        /// <summary>
        /// The editing state gets this presenter as actions, command states and state machine host.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new FullAccessDoorTreeNodeViewEditingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new FullAccessDoorTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Fetches all three function lists before calling the base method. Exceptions from these
        /// calls are not caught here and reach the caller.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var service = Services.GetService<IServerProxy>();
            var functionService = service.GetService<IFunctionService>();
            var id = (int)View.GetNodeId();

            // Any() only records whether at least one function exists. The lists themselves are
            // not kept.
            _inputFunctionsExist = functionService.GetAccessDoorInputFunctions(id).Any();
            _outputFunctionsExist = functionService.GetAccessDoorOutputFunctions(id).Any();
            _functionKeyFunctionsExist = functionService.GetAccessDoorFunctionKeyFunctions(id).Any();

            // The base call loads NodeData for the door. The child count is overwritten only when
            // that load succeeded.
            var result = base.GetNodeDataFromDatasource();
            
            if (result == GetDataFromDatasourceResult.Success)
            {
                // The count is 1 whenever any kind of function exists, even if up to four folder
                // nodes are built later. With no functions, it is 0.
                if (_inputFunctionsExist || _outputFunctionsExist || _functionKeyFunctionsExist)
                    NodeData.ChildNodesCount = 1;
                else
                    NodeData.ChildNodesCount = 0;
            }
            
            return result;
        }

        /// <summary>
        /// Builds one folder per kind of function flagged by the previous
        /// GetNodeDataFromDatasource. Each folder's child count comes from a separate access door
        /// service call.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var service = Services.GetService<IServerProxy>();
            var accessDoorService = service.GetService<IAccessDoorProxyService>();
            var children = new List<TreeNodeData>();
            try
            {
                // Every folder node uses the door id as Id. The ViewType tells the folder views
                // apart.
                var accessDoorId = (int)View.GetNodeId();
                
                if (_inputFunctionsExist)
                {
                    var accessDoorInputs = accessDoorService.GetAccessDoorInputs(accessDoorId);
                    children.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.InputPlural,
                        ChildNodesCount = accessDoorInputs.Count,
                        Id = accessDoorId,
                        ImageKey = ACCESS_DOOR_INPUTS,
                        ViewType = typeof(IAccessDoorInputsTreeNodeView), 
                        ParentIdentity = 0
                    });
                }

                if (_outputFunctionsExist)
                {
                    var accessDoorOutputs = accessDoorService.GetAccessDoorOutputs(accessDoorId);
                    children.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.OutputPlural,
                        ChildNodesCount = accessDoorOutputs.Count,
                        Id = accessDoorId,
                        ImageKey = ACCESS_DOOR_OUTPUTS,
                        ViewType = typeof(IAccessDoorOutputsTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (_functionKeyFunctionsExist)
                {
                    var functionKeys = accessDoorService.GetAccessDoorFunctionKeys(accessDoorId);
                    children.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.FunctionKeyPlural,
                        ChildNodesCount = functionKeys.Count,
                        Id = accessDoorId,
                        ImageKey = ACCESS_DOOR_FUNCTION_KEYS,
                        ViewType = typeof(IAccessDoorFunctionKeysTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (_inputFunctionsExist)
                {
                    var accessDoorControlCommands = accessDoorService.GetAccessDoorControlCommands(accessDoorId);
                    children.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.ControlCommandPlural,
                        ChildNodesCount = accessDoorControlCommands.Count,
                        Id = accessDoorId,
                        ImageKey = ACCESS_DOOR_CONTROL_COMMANDS,
                        ViewType = typeof(IAccessDoorControlCommandsTreeNodeView),
                        ParentIdentity = 0
                    });
                }
                
                // Folders are published only after every call succeeded. Otherwise the catch below
                // records the exception and leaves ChildNodesData as it was.
                ChildNodesData = children.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (System.Exception ex)
            {
                this.LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Exposes the base class's GroupChangedOnLastUpdated flag to the state objects.
        /// </summary>
        public bool GroupHasChangedOnLastUpdating()
        {
            return GroupChangedOnLastUpdated;
        }

        public void ChangeFocusedNodeToLastUpdatedDoor()
        {
            ChangeFocusedDoorNode();
        }

        /// <summary>
        /// Re-navigates the parent tree to LastUpdatedDoor, opening each group from the outermost
        /// one down to the door's own group. Failures close the wait dialog and are only logged.
        /// </summary>
        private void ChangeFocusedDoorNode()
        {
            var service = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var doorGroupService = service.GetService<IAccessDoorGroupProxyService>();
            try
            {
                // The wait dialog stays open across the whole walk. Both the success path and the
                // catch close it.
                viewLoader.ShowWaitDialog((View.ParentTreeView as IBaseView), StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                var groupIdList = new List<int>();
                // Reads GroupID.Value directly, so a door with no group throws here and is handled
                // by the catch.
                var lastUpdatedGroup = doorGroupService.GetById(LastUpdatedDoor.GroupID.Value);
                groupIdList.Add(lastUpdatedGroup.ID);
                // Climbs parent links until a group has no parent, or a lookup returns null. For
                // example, door group 7 with parent 3, whose parent is null, gives the list [7,
                // 3].
                while (lastUpdatedGroup != null && lastUpdatedGroup.ParentID.HasValue)
                {
                    groupIdList.Add(lastUpdatedGroup.ParentID.Value);
                    lastUpdatedGroup = doorGroupService.GetById(lastUpdatedGroup.ParentID.Value);
                }
                // Reversing puts the outermost group first. The example becomes [3, 7], so each
                // group is focused after its parent.
                groupIdList.Reverse();
                // After focusing each group, Collapse and Expand are called on this presenter
                // before moving to the next group.
                foreach (var groupId in groupIdList)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), groupId);
                    Collapse();
                    Expand();
                }

                // Runs last, once the group path has been walked, so the door node is focused
                // within its group.
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoor), LastUpdatedDoor.ID);

                viewLoader.CloseWaitDialog();
            }
            catch (System.Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// True when the controller that owns this door is not disabled.
        /// </summary>
        public bool IsParentControllerActive
        {
            get
            {
                return !AccessDoor.AccessController.Disable;
            }
        }

        public bool LastUpdatedDoorHasGroup()
        {
            // Checks for null so callers can test for a group before
            // ChangeFocusedNodeToLastUpdatedDoor reads GroupID.Value.
            return LastUpdatedDoor != null && LastUpdatedDoor.GroupID.HasValue;
        }

        /// <summary>
        /// Reads AccessControllerID.Value, so it expects LastUpdatedDoor to be set and to carry a
        /// controller id.
        /// </summary>
        public void ChangeFocusedNodeToRootNode()
        {
            (View.ParentTreeView as IAccessConfigurationTreeView).ChangeFocusedNodeToRootAccessDoor(LastUpdatedDoor.AccessControllerID.Value);
        }

        public void AddLastUpdatedDoorToRootNodeAndSelectIt()
        {
            try
            {
                // Replaces NodeData with a node built from LastUpdatedDoor. The child count is
                // fixed at 3 and the entity is attached.
                NodeData = new TreeNodeData()
                               {
                                   Caption = LastUpdatedDoor.Name.PrefixWith(AccessDoor.ID),
                                   ChildNodesCount = 3,
                                   Id = LastUpdatedDoor.ID,
                                   Entity = LastUpdatedDoor,
                                   ImageKey = "AccessDoor",
                                   ViewType = typeof(IAccessDoorTreeNodeView)
                               };

                // Adds the new node as a child of this view and selects it.
                View.AddChildNodeAndSelectIt(NodeData);
            }
            catch (System.Exception ex)
            {
                // Any failure is only stored in LastException, and the method returns normally.
                LastException = ex;
            }
        }

        /// <summary>
        /// Exposes the input flag cached by the last GetNodeDataFromDatasource call.
        /// </summary>
        public bool AccessDoorInputFunctionsExist
        {
            get
            {
                return _inputFunctionsExist;
            }
        }
    }
}
