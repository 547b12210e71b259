/*
 * Presents a tree node that lists access-user assets under a group, taking the group from the
 * view's parent node id. It fills its own node data and its child node data from the asset proxy
 * service reached through the server proxy, and picks a per-group, unassigned or full asset list
 * from that group id. Each asset becomes a child node that carries the entity. Write access comes
 * from the operator's scope and the group's access level. Adding opens a modal dialog whose result
 * comes back through a callback field; the new asset is then fetched and added as the selected
 * child node.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class
    RootAccessUserGroupsAssetGroupTreeNodeViewPresenter
    :
        RootTreeNodeViewPresenter
            <
            IRootAccessUserGroupsAssetGroupTreeNodeView>,
        IRootAccessUserGroupsAssetGroupTreeNodeViewPresenter,
        IRootAccessUserGroupsAssetGroupTreeNodeViewPresenterFSM, IRootAccessUserGroupsAssetGroupTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Every node built here sets its ImageKey to this value, and the constructor registers the
        /// only image under the same key, so the two must stay equal or nodes lose their image.
        /// </summary>
        private const string ACCESS_USER_GROUP_ASSET_GROUP = "asset"; //! Don't localize

        #endregion Constants

        #region Fields

        /// <summary>
        /// ShowModalAddingView reads this right after ShowDialog returns, so it depends on
        /// AddDialogResultCallback having run by then.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion Fields

        #region Constructors

        public RootAccessUserGroupsAssetGroupTreeNodeViewPresenter(IServiceProvider services,
            string viewRunParameters) :
            base(services, viewRunParameters)
        {
            // The array is built once here and GetUsedNodeImages hands out this same instance each
            // time.
            this._usedNodeImages = new[]
                {
                    new TreeNodeImage
                    {
                        Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemOperation.AccessUserAsset),
                        Key = ACCESS_USER_GROUP_ASSET_GROUP
                    }
                };
        }

        #endregion Constructors

        #region Methods

        #region IRootTreeNodeViewPresenterActions Members

        /// <summary>
        /// Builds only this node's own data; ChildNodesCount is the number of assets returned. Any
        /// exception is kept in LastException and reported as Error instead of being thrown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var assetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();

            try
            {
                IList<AccessUserAsset> assets;

                // A missing parent id becomes 0. For example, parent 5 loads group 5's assets,
                // while parent 0 or 1 loads the unassigned list.
                var groupId = (int)(View.GetParentNodeId() ?? 0);

                //? If group is 0 (Unassigned) or 1 (All) means root, no need to branch
                if (groupId > 1)
                    assets = assetProxyService.GetAllComboBoxItemsByGroup(groupId);
                else
                    assets = assetProxyService.GetAllUnassignedTreeListItems();


                // Id stays null because this node is the asset list rather than one asset;
                // ParentIdentity carries the group id.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserAssetPlural,
                    ChildNodesCount = assets.Count,
                    Id = null,
                    ImageKey = ACCESS_USER_GROUP_ASSET_GROUP,
                    ViewType = typeof(IRootAccessUserGroupsAssetGroupTreeNodeView),
                    ParentIdentity = groupId
                };
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }

            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Non-administrators may add only under a parent id above 0, and then only if the stored
        /// read-write flag is set; administrators fall back to the base rule.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            if (!CurrentOperator.HasSystemAdministratorScope)
            {
                var groupId = (int)(View.GetParentNodeId() ?? 0);

                if (groupId > 0)
                    return HasCurrentOperatorNodeReadWriteAccessLevel;

                return false;
            }

            return base.IsSelectedAddAbleNode();
        }

        /// <summary>
        /// Checks run in order: with no operator there is no write, Scope 0 grants write
        /// everywhere, and any other scope asks the server only for real groups (id above 1), so 0
        /// and 1 get no write. IsSelectedAddAbleNode reads the flag set here, so it reflects the
        /// most recent call.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var groupId = (int)(View.GetParentNodeId() ?? 0);

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
            {
                if (CurrentOperator.Scope == 0)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                {
                    if (groupId > 1)
                    {
                        var serverProxy = Services.GetService<IServerProxy>();
                        var accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
                        HasCurrentOperatorNodeReadWriteAccessLevel = accessUserGroupService.HasOrganizationSufficientAccessLevel(groupId);
                    }
                    else
                        HasCurrentOperatorNodeReadWriteAccessLevel = false;
                }
            }
        }

        /// <summary>
        /// The group id goes to the add dialog only for real groups (above 1); for 0 or 1 the
        /// parameters stay null. Any result other than SuccessAdding is returned as UserCanceled,
        /// and only success records AddedRowId for AddChildNodeAndSelectIt.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserAssetAddViewPresenter>();

            AccessUserAssetAddViewParameters viewModalParameters = null;

            var groupId = (int)(View.GetParentNodeId() ?? 0);

            if (groupId > 1)
                viewModalParameters = new AccessUserAssetAddViewParameters(groupId);

            addViewPresenter.ShowDialog(AddDialogResultCallback,
                                               viewModalParameters);

            if (_modalAddingViewResult == AddViewDialogResult.SuccessAdding)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
                return AddViewDialogResult.SuccessAdding;
            }

            return AddViewDialogResult.UserCanceled;
        }

        /// <summary>
        /// The unboxing cast throws if the dialog passes anything other than a boxed
        /// AddViewDialogResult.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Reloads the new asset from the server by LastAddedRowId and puts its data into NodeData
        /// before the base call, so afterwards NodeData describes the child, not this node. An
        /// asset with no group gets ParentIdentity 0. If the lookup throws, the base call is
        /// skipped and the exception is kept in LastException.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var assetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();

            try
            {
                var newAsset = assetProxyService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = newAsset.Name.PrefixWith(newAsset.ID),
                    ChildNodesCount = 0,
                    Id = newAsset.ID,
                    ParentType = (short)SystemOperation.AccessUserGroup,
                    ParentIdentity = newAsset.GroupID.GetValueOrDefault(),
                    ImageKey = ACCESS_USER_GROUP_ASSET_GROUP,
                    ViewType = typeof(IAccessUserAssetTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The presenter is keyed by the parent id as a string (for example parent 7 gives
            // "7"), or by null at the root. An existing instance is reused, and otherwise one is
            // created with the same key.
            var presenter = viewPresenterManager.GetPresenterInstance<IAccessUserAssetMasterDetailsViewPresenter>(IsRootNode? null : ((int?)View.GetParentNodeId()).ToString());

            if (presenter == null)
            {
                presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserAssetMasterDetailsViewPresenter>(
                    IsRootNode ? null : ((int?)View.GetParentNodeId()).ToString());
            }

            var groupId = (int)(View.GetParentNodeId() ?? 0);

            // At the root the full view is shown; otherwise the list is browsed. Id and
            // ListViewObjectToSelectID are both the group id, so group 7 opens with group 7
            // selected.
            var viewParameters =
                new MasterDetailsViewParameters
                {
                    ParametersType = IsRootNode ?
                                        MasterDetailsViewParametersType.ShowView:
                                        MasterDetailsViewParametersType.Browse,
                    Id = groupId,
                    Caption = GetCaption(),
                    ListViewObjectToSelectID = groupId
                };

            presenter.ShowView(ShowMode.ShowInParent,
                               viewParameters);
        }

        /// <summary>
        /// Only parent id 0 counts as root here, so group 1 takes the Browse path in
        /// ShowDocumentView.
        /// </summary>
        private bool IsRootNode => (int)View.GetParentNodeId() == 0;

        /// <summary>
        /// Asks the server for the group name on every call. For a real group named X the caption
        /// is the plural asset name, the short group label and X, joined by underscores; groups 0
        /// and 1 get the plain plural name.
        /// </summary>
        private string GetCaption()
        {
            var groupId = (int)(View.GetParentNodeId() ?? 0);

            if (groupId > 1)
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var assetGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
                var assetGroupName = assetGroupService.GetById(groupId).Name;
                return
                    $"{SystemObjectNames.AccessUserAssetPlural}_{SystemObjectsNamesLocalization.AccessUserGroupShort}_{assetGroupName}";
            }

            return SystemObjectNames.AccessUserAssetPlural;
        }

        /// <summary>
        /// Children load only when the permission cache reports Enabled for the asset object.
        /// Otherwise it returns Error without setting LastException or ChildNodesData.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var assetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();

            List<AccessUserAsset> assets = new List<AccessUserAsset>();

            if (CommandPermissionCache.Instance.HasPermission((short)SystemOperation.AccessUserAsset, 2) == CommandState.Enabled)
            {
                var groupId = (int)(View.GetParentNodeId() ?? 0);

                try
                {
                    // The threshold here is above 0, so group 1 uses the per-group query and only
                    // group 0 loads every asset.
                    if (groupId > 0)
                        assets = assetProxyService.GetAllComboBoxItemsByGroup(groupId).ToList();
                    else
                        assets = assetProxyService.GetAllListItems().ToList();

                    // Reading SortChildsByCaption calls the server each time, so it is read once
                    // per load here.
                    if (SortChildsByCaption)
                        assets = assets.OrderBy(asset => asset.Name).ToList();

                    // Each child node keeps the asset entity and gets a ChildNodesCount of 1,
                    // whatever the asset holds.
                    ChildNodesData = assets
                        .ConvertAll<TreeNodeData>(asset =>
                                                     new TreeNodeData
                                                     {
                                                         Caption = asset.Name.PrefixWith(asset.ID),
                                                         ChildNodesCount = 1,
                                                         Id = asset.ID,
                                                         Entity = asset,
                                                         ParentIdentity = groupId,
                                                         ParentType = (short)SystemOperation.AccessUserGroup,
                                                         ImageKey = ACCESS_USER_GROUP_ASSET_GROUP,
                                                         ViewType = typeof(IAccessUserAssetTreeNodeView)
                                                     }).ToArray();

                    return GetDataFromDatasourceResult.Success;
                }
                catch (Exception ex)
                {
                    LastException = ex;
                    return GetDataFromDatasourceResult.Error;
                }
            }
            else
                return GetDataFromDatasourceResult.Error;
        }

        public override TreeNodeImage[] GetUsedNodeImages() => _usedNodeImages;

        #endregion IRootTreeNodeViewPresenterActions Members

        #endregion Methods

        #region Properties

        #region IRootAccessUserGroupsAssetGroupTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with a typed cast. The setter stores any value, so the getter throws
        /// if the stored view is not this interface.
        /// </summary>
        public new IRootAccessUserGroupsAssetGroupTreeNodeView View
        {
            get => (IRootAccessUserGroupsAssetGroupTreeNodeView)base.View;
            set => base.View = value;
        }

        #endregion IRootAccessUserGroupsAssetGroupTreeNodeViewPresenter Members

        #region IRootAccessUserGroupsAssetGroupTreeNodeViewPresenterActions Members

        /// <summary>
        /// Refreshes through the current state before returning NodeData, so the caller gets
        /// whatever that refresh left in it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IRootAccessUserGroupsAssetGroupTreeNodeViewPresenterActions Members
        #region IBaseTreeNodeViewPresenterMetadata Members

        public override short SystemObjectCode => (short)SystemOperation.AccessUserAsset;

        #endregion IBaseTreeNodeViewPresenterMetadata Members

        /// <summary>
        /// Read fresh from the system parameters on every access; it is true only when the
        /// navigation tree sort field is SName.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParamsProxy = serverProxy.GetService<ISystemParametersService>();
                var sortedBy = systemParamsProxy.GetNavigationTreeSortByField();

                return sortedBy == SortByField.SName;
            }
        }

        #endregion Properties
    }
}
