/*
 * Presents the tree node that groups visitors under an access user group, or the unassigned
 * visitors when the parent id is absent or at most 1. Each operation reads the parent node id from
 * the view and treats null as 0. It then asks the server proxy services for visitors, groups or
 * system parameters, and fills the NodeData or ChildNodesData that the base tree presenter reads.
 * Adding a visitor is a sequence: ShowModalAddingView opens the add dialog and stores the new row
 * id in LastAddedRowId, and AddChildNodeAndSelectIt later loads that visitor to build and select
 * the child node. Failures in data loading and node adding are kept in LastException instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.TreeView.Core.Extensions;
using Dratara.Racs.Domain.MainModule.BLO;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Extensions.SystemObject;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.Logging;
using Dratara.Application.Services.Authorization;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.BLO;
using Dratara.Racs.Domain.MainModule.Extensions.SystemObject;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.Logging;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUserGroupsVisitorGroupTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessUserGroupsVisitorGroupTreeNodeView>,
        IRootAccessUserGroupsVisitorGroupTreeNodeViewPresenter, IRootAccessUserGroupsVisitorGroupTreeNodeViewEvents
    {
        /// <summary>
        /// Holds the result that AddDialogResultCallback receives from the add dialog.
        /// ShowModalAddingView reads it right after ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Key under which the visitor group image is registered. It equals the ImageKey given to
        /// this node and to its children, so they all show that image.
        /// </summary>
        const string ACCESS_USER_GROUP_VISITOR_GROUP_FOLDER = "visitor";
        const string ACCESS_USER_GROUP_VISITOR_GROUP = "visitor";

        public RootAccessUserGroupsVisitorGroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // A single image, the raster system image for the visitor group object code, stored
            // under the folder key.
            _usedNodeImages = new TreeNodeImage[] {
                new TreeNodeImage()
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessUserVisitorGroup),
                    Key = ACCESS_USER_GROUP_VISITOR_GROUP_FOLDER
                }
            };
        }

        #region External members
        public IRootAccessUserGroupsVisitorGroupTreeNodeView View { get => (IRootAccessUserGroupsVisitorGroupTreeNodeView)base.View; set => base.View = value; }

        public TreeNodeData GetNodeData()
        {
            // Refreshes the view from the data source through the current state first, so the
            // returned NodeData reflects that refresh.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region Base members
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Parent ids of 2 or more select a real group. With 0 or 1, the node counts the
            // unassigned visitors instead.
            var groupId = View.GetParentNodeId() ?? 0;
            var serverObjectProxy = Services.GetService<IServerProxy>();
            var accessUserPersonProxyService = serverObjectProxy.GetService<IAccessUserPersonProxyService>();
            IList<AccessUserVisitor> accessUserVisitors;
            if (groupId > 1)
            {
                accessUserVisitors = accessUserPersonProxyService.GetAllVisitorsTreeListItemsByGroup(groupId);
            }
            else
            {
                accessUserVisitors = accessUserPersonProxyService.GetAllVisitorsUnassignedTreeListItems();
            }

            try
            {
                // Id stays null because this node is a grouping folder, not a visitor.
                // ChildNodesCount is the number of visitors just fetched, and ParentIdentity
                // records the group id used, so 0 when the parent id was null.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.AccessUserVisitorPlural,
                    ChildNodesCount = accessUserVisitors.Count,
                    Id = null,
                    ImageKey = ACCESS_USER_GROUP_VISITOR_GROUP,
                    ViewType = typeof(IRootAccessUserGroupsVisitorGroupTreeNodeView),
                    ParentIdentity = groupId
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            var groupId = View.GetParentNodeId() ?? 0;
            // A non-administrator may add only under a parent id above 0, and then only if
            // ReadCurrentOperatorNodeAccessLevel set the read-write flag. Administrators fall
            // through to the base rule.
            if (CurrentOperator.HasSystemAdministratorScope == false)
            {
                if (groupId > 0)
                {
                    return HasCurrentOperatorNodeReadWriteAccessLevel;
                }

                return false;
            }

            return base.IsSelectedAddAbleNode();
        }

        /// <summary>
        /// Sets the read-write flag in order: no operator gives false, a system administrator gives
        /// true. Anyone else gets the server's answer for a group id of 2 or more, and false
        /// otherwise.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var groupId = View.GetParentNodeId() ?? 0;

            if (CurrentOperator == null)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            }
            else if (CurrentOperator.Scope == OperatorScope.SystemAdministrator)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            }
            else
            {
                if (groupId > 1)
                {
                    var serverObjectProxy = Services.GetService<IServerProxy>();
                    var accessUserGroupProxyService = serverObjectProxy.GetService<IAccessUserGroupProxyService>();
                    HasCurrentOperatorNodeReadWriteAccessLevel = accessUserGroupProxyService.HasOrganizationSufficientAccessLevel(groupId);
                }
                else
                {
                    HasCurrentOperatorNodeReadWriteAccessLevel = false;
                }
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var groupId = View.GetParentNodeId() ?? 0;
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Parameters stay null for ids 0 or 1, so the dialog opens without a preset group. For
            // a real group, the group id is passed and the dialog is told to preset its external
            // organization combo box to that group.
            AccessUserVisitorAddViewParameters viewParams = null;
            var presenterInstance = viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorAddViewPresenter>();
            if (groupId > 1)
            {
                viewParams = new AccessUserVisitorAddViewParameters(groupId: groupId, setExternalOrgranizationComboBoxAccessUserGroupId: true);
            }
            // AddDialogResultCallback stores the dialog result in the field checked below, so the
            // check is valid only if the callback has run by the time ShowDialog returns.
            presenterInstance.ShowDialog(AddDialogResultCallback, viewParams);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // Saved so AddChildNodeAndSelectIt can fetch the new visitor by this id.
                LastAddedRowId = presenterInstance.AddedRowId;
                return AddViewDialogResult.Success;
            }

            return AddViewDialogResult.Fail;
        }

        private void SelectLastAddedVisitor()
        {
            try
            {
                // Switches to the updating state before collapsing and expanding the node. Any
                // exception is stored in LastException instead of being thrown.
                CurrentState = StateUpdatingNodeView;
                Collapse();
                Expand();
                var visitorGroupId = View.GetParentNodeId() ?? 0;
                if (visitorGroupId > 1)
                {
                }
                Collapse();
                Expand();

            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverObjectProxy = Services.GetService<IServerProxy>();
            var accessUserPersonProxyService = serverObjectProxy.GetService<IAccessUserPersonProxyService>();

            try
            {
                // Relies on LastAddedRowId having been set by a successful ShowModalAddingView.
                var visitor = accessUserPersonProxyService.GetVisitorListItemById(LastAddedRowId);

                // The new child is built like the nodes from GetChildNodesDataFromDatasource. Its
                // ParentIdentity comes from the visitor's own GroupID, which becomes 0 when null,
                // not from this node's parent id.
                NodeData = new TreeNodeData()
                {
                    Caption = visitor.Name.PrefixWith(visitor.ID),
                    ChildNodesCount = 0,
                    Id = visitor.ID,
                    ParentType = (short)SystemObjectCodes.AccessUserGroup,
                    ParentIdentity = visitor.GroupID.GetValueOrDefault(),
                    ImageKey = ACCESS_USER_GROUP_VISITOR_GROUP,
                    ViewType = typeof(IAccessUserVisitorTreeNodeView)
                };
                // The base call runs only after NodeData has been replaced with the new child's
                // data.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            var visitorId = View.GetParentNodeId() ?? 0;
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The presenter is looked up by the parent id as text, or by null at the root, so each
            // group reuses one master-details presenter. A new one is created only when none
            // exists.
            var viewPresenter = viewPresenterManager.GetPresenterInstance<IAccessUserVisitorMasterDetailsViewPresenter>(IsRootNode ? null : View.GetParentNodeId().ToString());
            if (viewPresenter == null)
            {
                viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorMasterDetailsViewPresenter>(IsRootNode ? null : View.GetParentNodeId().ToString());
            }

            // At the root, all visitors are listed. Otherwise the view lists the children of the
            // group. Id and the list selection both use the parent node id, which is 0 when
            // absent.
            var masterDetailsViewParameters = new MasterDetailsViewParameters()
            {
                Caption = GetCaption(),
                ParametersType = IsRootNode ? MasterDetailsViewParametersType.View_AllItems : MasterDetailsViewParametersType.View_Children,
                Id = visitorId,
                ListViewObjectToSelectID = visitorId
            };

            viewPresenter.ShowView(ShowMode.Default, parameters: masterDetailsViewParameters, ownedBy: null); // UI operation.
        }

        /// <summary>
        /// True only when the parent id equals 0. A null parent id compares unequal to 0, so it
        /// does not count as root here.
        /// </summary>
        private bool IsRootNode { get => View.GetParentNodeId() == 0; }

        private string GetCaption()
        {
            var currentGroupId = View.GetParentNodeId() ?? 0;

            // For a real group the caption joins three parts with underscores: the plural visitor
            // name, the short group label and the group name. For example, a group named North
            // ends with "_North". Ids 0 and 1 get only the plural name.
            if (currentGroupId > 1)
            {
                var serverObjectProxy = Services.GetService<IServerProxy>();
                var accessUserGroupProxyService = serverObjectProxy.GetService<IAccessUserGroupProxyService>();
                var currentGroup = accessUserGroupProxyService.GetById(currentGroupId);
                var parentGroupName = currentGroup.Name;
                return SystemObjectNames.AccessUserVisitorPlural + "_" + SystemObjectsNamesLocalization.AccessUserGroupShort + "_" + parentGroupName;
            }
            return SystemObjectNames.AccessUserVisitorPlural;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var groupId = View.GetParentNodeId() ?? 0;

            var serverObjectProxy = Services.GetService<IServerProxy>();
            var accessUserPersonProxyService = serverObjectProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                List<AccessUserVisitor> accessUserVisitors = new List<AccessUserVisitor>();
                // Any positive parent id, 1 included, loads that group's visitors. Only 0 or null
                // loads the full combo box list of visitors.
                if (groupId > 0)
                    accessUserVisitors = accessUserPersonProxyService.GetAllVisitorsTreeListItemsByGroup(groupId).ToList();
                else
                    accessUserVisitors = accessUserPersonProxyService.GetAllVisitorsComboBoxItems().ToList();

                // Reading SortChildsByCaption queries the server each time. When it is true,
                // visitors are ordered by name before conversion; otherwise the server's order is
                // kept.
                if (SortChildsByCaption)
                    accessUserVisitors = accessUserVisitors.OrderBy(visitor => visitor.Name).ToList();
                // Each child shows its name prefixed with its ID, keeps the visitor entity and
                // uses the same visitor image key. It opens as an IAccessUserVisitorTreeNodeView.
                ChildNodesData = accessUserVisitors.ConvertAll(visitor => new TreeNodeData()
                {
                    Caption = visitor.Name.PrefixWith(visitor.ID),
                    ChildNodesCount = accessUserVisitors.Count,
                    Id = visitor.ID,
                    ParentIdentity = groupId,
                    Entity = visitor,
                    ParentType = (short)SystemObjectCodes.AccessUserGroup,
                    ImageKey = ACCESS_USER_GROUP_VISITOR_GROUP,
                    ViewType = typeof(IAccessUserVisitorTreeNodeView)
                }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region Data members
        public override short SystemObjectCode => (short)SystemObjectCodes.AccessUserVisitorGroup;
        #endregion

        protected override bool SortChildsByCaption
        {
            get
            {
                // Not cached. Each read fetches the navigation tree sort field from the system
                // parameters service, and only ByName enables sorting by caption.
                var serverObjectProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverObjectProxy.GetService<ISystemParametersService>();
                var sortBy = systemParametersService.GetNavigationTreeSortByField();
                return sortBy == SortByField.ByName;
            }
        }
    }
}
