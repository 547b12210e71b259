/*
 * Presents the root node of a navigation tree that lists access rights groups. Data comes from
 * IAccessRightsGroupProxyService through the server proxy, behind a permission check on this
 * object's code and the view command code. Without that permission the node reports zero children
 * and no child nodes are built. GetNodeDataFromDatasource fills NodeData, and
 * GetChildNodesDataFromDatasource fills ChildNodesData, which AddChildNodesToView passes to the
 * view. Adding a group runs ShowModalAddingView first and then AddChildNodeAndSelectIt, which
 * loads the new group through LastAddedRowId; data-loading failures are kept in LastException
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessRightsGroupsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootAccessRightsGroupsTreeNodeView>,
        IRootAccessRightsGroupsTreeNodeViewPresenter, IRootAccessRightsGroupsTreeNodeViewEvents
    {
        /// <summary>
        /// Every TreeNodeData built here uses this key, so it must match the key registered in
        /// _usedNodeImages for the icon to resolve.
        /// </summary>
        private const string ACCESS_RIGHTS_GROUP_IMAGE_KEY = "access_rights_group";
        /// <summary>
        /// Serves as the permission object code, the system image lookup code and the
        /// SystemObjectCode value.
        /// </summary>
        private const short ACCESS_RIGHTS_GROUP_OBJECT_CODE = 1086;
        private const short VIEW_COMMAND_CODE = 2;
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView once ShowDialog
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #region Constructors
        public RootAccessRightsGroupsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // One image is built per presenter instance and returned as-is by GetUsedNodeImages.
            _usedNodeImages = new[] 
            {
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                        ACCESS_RIGHTS_GROUP_OBJECT_CODE, null),
                    Key = ACCESS_RIGHTS_GROUP_IMAGE_KEY
                }
            };
        }
        #endregion

        #region Implementations of IRootTreeNodeViewPresenter
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serviceProvider = (IServerProxy)Services.GetService<IServerProxy>();
            IAccessRightsGroupProxyService rightsGroupsService = serviceProvider.GetService<IAccessRightsGroupProxyService>();

            try
            {
                // Starting from zero means a user without view permission still sees the root
                // node, but with no expandable children.
                int childCount = 0;
                if (CommandPermissionCache.Instance.HasPermission(ACCESS_RIGHTS_GROUP_OBJECT_CODE, VIEW_COMMAND_CODE) ==
                    CommandState.Enabled)
                {
                    childCount += rightsGroupsService.Count();
                }
                
                // The root carries no entity Id; its caption is the plural object name rather than
                // a group name.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.AccessRightsGroupPlural,
                    ChildNodesCount = childCount,
                    Id = null,
                    ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
                    ViewType = typeof(IRootAccessRightsGroupsTreeNodeView)
                };
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ERROR;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRightGroupAddViewPresenter presenter =
                presenterManager.CreatePresenterInstance<IAccessRightGroupAddViewPresenter>();
            // ShowModalAddingView reads the dialog's result from the field this callback sets, so
            // the callback must have run before ShowDialog returns.
            presenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // The id is kept only on success; AddChildNodeAndSelectIt later uses it to fetch
                // the new group.
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }        

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serviceProvider = (IServerProxy)Services.GetService<IServerProxy>();
            IAccessRightsGroupProxyService rightsGroupsService = serviceProvider.GetService<IAccessRightsGroupProxyService>();

            try
            {
                // The group is fetched again from the service by id, so its caption reflects what
                // the server stored.
                AccessRightsGroup group = rightsGroupsService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = 2,
                    Id = group.ID,
                    ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessRightsGroupTreeNodeView)
                };
                // NodeData is replaced with the new group's data before the base call runs.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // The error is recorded but not rethrown, and the base add is skipped because the
                // exception stops the try block before it.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            // An existing master-details presenter is reused if the manager has one; otherwise a
            // new one is created, so repeated calls do not create duplicates.
            IAccessRightGroupMasterDetailsViewPresenter presenter = presenterManager.GetPresenterInstance<IAccessRightGroupMasterDetailsViewPresenter>()  ??
                                                                    presenterManager.CreatePresenterInstance<IAccessRightGroupMasterDetailsViewPresenter>();
            MasterDetailsViewParameters parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.AccessRightsGroupPlural,
                ParametersType = MasterDetailsViewParametersType.ListView
            };
            presenter.ShowView(ShowMode.Document, parameters);
        }

        
        public override void AddChildNodesToView()
        {
            View.AddChildNodes(ChildNodesData);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serviceProvider = (IServerProxy)Services.GetService<IServerProxy>();
            IAccessRightsGroupProxyService accessRightsGroupsService = serviceProvider.GetService<IAccessRightsGroupProxyService>();
            try
            {
                List<AccessRightsGroup> accessRightsGroups = new List<AccessRightsGroup>();

                bool hasPermissionToRightGroups = false;
                if (CommandPermissionCache.Instance.HasPermission(ACCESS_RIGHTS_GROUP_OBJECT_CODE, VIEW_COMMAND_CODE) ==
                    CommandState.Enabled)
                {
                    // SortChildsByCaption queries the system parameters service on each read.
                    if (SortChildsByCaption)
                        accessRightsGroups = accessRightsGroupsService.GetAll().OrderBy(g => g.Name).ToList();
                    else
                        accessRightsGroups = accessRightsGroupsService.GetAll().ToList();
                    hasPermissionToRightGroups = true;
                }

                // The list is empty without permission, so the false branch only matters for an
                // empty conversion. Each group costs one extra service call: with 3 groups that is
                // 1 GetAll plus 3 GetAssignedAccessRights calls.
                List<TreeNodeData> childNodesData = accessRightsGroups.ConvertAll<TreeNodeData>(node => new TreeNodeData
                {
                    Caption = node.Name.PrefixWith(node.ID),
                    ChildNodesCount = hasPermissionToRightGroups
                        ? accessRightsGroupsService.GetAssignedAccessRights(node.ID).Count
                        : 0,
                    Id = node.ID,
                    Entity = node,
                    ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessRightsGroupTreeNodeView)
                });

                // ChildNodesData is replaced only when the whole load succeeds; after an exception
                // it keeps its previous contents.
                ChildNodesData = childNodesData.ToArray();
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ERROR;
            }
        }
        #endregion

        #region Implementations of INodeImagesProvider Members
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region Implementations of IRootAccessRightsGroupsTreeNodeViewPresenter Members
        /// <summary>
        /// Hides the base View with a typed version that casts on read, so the base value must
        /// implement IRootAccessRightsGroupsTreeNodeView.
        /// </summary>
        public new IRootAccessRightsGroupsTreeNodeView View
        {
            get => (IRootAccessRightsGroupsTreeNodeView) base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // The update goes through the current state object, which can also refresh the view;
            // the returned NodeData is whatever that update left.
            base.CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The OK/ERROR result is ignored here, so after a failure the caller gets the previous
            // NodeData.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        #endregion

        #region Overrides

        public override short SystemObjectCode => ACCESS_RIGHTS_GROUP_OBJECT_CODE;
        #endregion

        protected override bool SortChildsByCaption
        {
            get
            {
                // The sort field is fetched from the server on every access and not cached; only
                // SortByField.Caption turns on name ordering.
                IServerProxy serviceProvider = (IServerProxy) Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serviceProvider.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Caption;
            }
        }

        public CommandState AddAccessRightsGroupGroupCommandState { get; set; }
    }
}
