/*
 * Presents an access user group assigned to an organization as a node in a tree view. The view's
 * node id is the group id and its parent node id is the organization id. GetNodeDataFromDatasource
 * resolves the organization-group link and fills NodeData for the node itself.
 * GetChildNodesDataFromDatasource builds the children: person, visitor and asset category nodes
 * plus nested groups, each gated by a command permission and, for visitors, also by a licensed
 * module. Nested groups get this same view type and keep the organization as their parent. Removal
 * asks for confirmation, then deletes the link through the organizations service; load and remove
 * failures are kept in LastException and reported as Error results.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Using Directives

    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Infrastructure.Utils.Extensions;
    using Racs.Application.Views.TreeView;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Domain.MainModule.Entities;
    using SystemObjectNames = Domain.MainModule.Localization.SystemObjectNames;
    using RemoveAssignedObjectConfirmMessages_Localization = Dratara.Racs.Application.Presenters.StandardView.Common.RemoveAssignedObjectConfirmMessagesLocalization;
    using Dratara.Application.Services.Core.ServerProxy;
    using System.Collections.Generic;
    using System.Linq;

    using Dratara.Domain.Security.Enumerations;
    using Dratara.Infrastructure.Licensing.Validation;
    using Dratara.Application.Services.Data;

    #endregion Using Directives

    public class OrganizationAccessUserGroupTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationAccessUserGroupTreeNodeAssignView>,
                                                        IOrganizationAccessUserGroupTreeNodeAssignViewPresenter, Dratara.Racs.Application.Views.TreeView.IOrganizationAccessUserGroupTreeNodeAssignViewEvents

    {
        #region ::Constants::

        /// <summary>
        /// Keys tie each TreeNodeData.ImageKey to an image; the constructor registers images only
        /// under the organization and group keys.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string ACCESS_USER_GROUP_SHORTCUT_IMAGE_KEY = "group";
        /// <summary>
        /// Protected, so derived classes can use it; it has the same value as
        /// ACCESS_USER_GROUP_SHORTCUT_IMAGE_KEY, so both resolve to the same registered image.
        /// </summary>
        protected const string ACCESS_USER_GROUP_IMAGE_KEY = "group";
        private const string ACCESS_USER_PERSON_SHORTCUT_IMAGE_KEY = "person";
        private const string ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY = "asset";
        private const string ACCESS_USER_VISITOR_SHORTCUT_IMAGE_KEY = "visitor";

        #endregion ::Constants::

        #region ::Fields::

        /// <summary>
        /// Category nodes from the last GetChildNodesDataFromDatasource call; when a permission
        /// check fails the node is not rebuilt, so the field keeps whatever an earlier call set.
        /// </summary>
        private TreeNodeData _accessUserPersonTreeNodeData;
        private TreeNodeData _accessUserAssetTreeNodeData;
        private TreeNodeData _accessUserVisitorTreeNodeData;
        /// <summary>
        /// Nested group nodes from the last child load, replaced as a whole list whenever the group
        /// permission holds.
        /// </summary>
        private List<TreeNodeData> _accessUserGroupTreeNodeData;

        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion ::Fields::

        #region ::Constructor::

        public OrganizationAccessUserGroupTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Fetches two raster images from the system image service: the organization image
            // under the organization key and the organization user group image under the group
            // key.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.RacsOrganization),
                                              Key = ORGANIZATION_IMAGE_KEY
                                          },
                                      new TreeNodeImage
                                          {
                                              Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage((short) CommonSystemObjectCodes.RacsOrganizationAccessUserGroup),
                                              Key = ACCESS_USER_GROUP_IMAGE_KEY
                                          }
                                  };
        }

        #endregion ::Constructor::

        #region ::Overrides::

        #region ::ShowDocumentView::

        /// <summary>
        /// Resolves the access user group command from the command manager on each call.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonSystemObjectCodes.RacsAccessUserGroup);
        }

        #endregion ::ShowDocumentView::

        #region ::RemoveAssignUserGroup::

        /// <summary>
        /// The remove-assignment command is the organization user group shortcut command, looked up
        /// fresh on each call.
        /// </summary>
        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonSystemObjectCodes.RacsOrganizationAccessUserGroupShortcut);
        }

        #endregion ::RemoveAssignUserGroup::

        #region ::GetNodeDataFromDatasource::

        /// <summary>
        /// Loads the node's own data from the organization-group pair taken from the view.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var assignedGroupId = (int) View.GetNodeId();
                var ParentID = (int) View.GetParentNodeId();
                // The pair (group id, organization id) is first mapped to the id of the link
                // record, which is then fetched by that id; a failed cast or a service exception
                // anywhere here lands in the catch.
                var orgUserGroupId = organizationService.GetOrganizationAccessUserGroupIdByAccessUserGroupIdAndOrganizationId((int)assignedGroupId, (int)ParentID);

                var userGroup = organizationService.GetOrganizationUserGroupById((int)orgUserGroupId);

                // A null link means the assignment no longer exists; this is reported as
                // RecordWasDeleted and NodeData is left unchanged.
                if (userGroup != null)
                {
                    // ChildNodesCount is a fixed 1 rather than a queried count; the real children
                    // are built only by GetChildNodesDataFromDatasource. ParentIdentity is the
                    // organization id, and Entity keeps the loaded link record.
                    NodeData = new TreeNodeData
                    {
                        Caption = userGroup.AccessUserGroupUserFriendlyName,
                        ChildNodesCount = 1,
                        Id = userGroup.AccessUserGroupID,
                        ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                        ViewType = typeof (IOrganizationAccessUserGroupTreeNodeAssignView),
                        ParentIdentity = userGroup.OrganizationID,
                        Entity = userGroup
                    };

                    return GetDataFromDatasourceResult.Ok;
                }
                return GetDataFromDatasourceResult.RecordWasDeleted;
            }
            catch (Exception exe)
            {
                // The exception is kept for the caller instead of being rethrown, and NodeData
                // keeps its previous value.
                LastException = exe;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #endregion ::GetNodeDataFromDatasource::

        #region ::AddChildNode::

        /// <summary>
        /// Does nothing for this node type.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        #endregion ::AddChildNode::

        #region ::RemoveSelectedNode::

        #region ::ShowModalAcceptRemovingAssignMessage::

        /// <summary>
        /// Maps the answer of the confirmation box to the dialog result; anything other than a
        /// confirmation gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessages_Localization.RemoveAssignedOrganizationUserGroupConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        #endregion ::ShowModalAcceptRemovingAssignMessage::

        #region ::RemoveSelectedRowFromDatasource::

        /// <summary>
        /// Deletes the organization-group link for the selected node; the service takes the
        /// organization id first and the group id second, the reverse of the order in which they
        /// are read from the view.
        /// </summary>
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var groupId = (int)View.GetNodeId();
                var organizationID = (int)View.GetParentNodeId();

                organizationService.RemoveAssignedUserGroup(organizationID, groupId);
                return RemoveSelectedRowAssignFromDatasourceResult.Ok;
            }
            catch (Exception exe)
            {
                // Errors are stored in LastException and returned as Error, leaving the caller to
                // decide how to report them.
                LastException = exe;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        #endregion ::RemoveSelectedRowFromDatasource::

        #endregion ::RemoveSelectedNode::

        #region ::ShowDocumentView::

        /// <summary>
        /// Does nothing for this node type.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        #endregion ::ShowDocumentView::

        #region ::GetChildNodesDataFromDatasource::

        /// <summary>
        /// Builds child nodes in a fixed order: persons, visitors, assets, then nested groups, each
        /// part added only when its permission check passes. It has no try/catch, so a null node id
        /// (groupId.Value) or a service failure propagates to the caller instead of returning
        /// Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
           var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

            var groupId = (int?)View.GetNodeId();
            var parentid = (int)View.GetParentNodeId();

          
            var childs = new List<TreeNodeData>();

            // A permission counts only when HasPermission, asked about the Enabled state, answers
            // Enabled.
            var hasUserPersonPermission = CommandPermissionCache.Instance.HasPermission((short)CommonSystemObjectCodes.RacsOrganizationAccessUserGroupPersonShortcut,
                                                                                                           CommandState.Enabled) == CommandState.Enabled;
            // Because && short-circuits, the license is queried only when the visitor permission
            // already holds, and both must hold for the visitor node.
            var hasUserVisitorPermission = CommandPermissionCache.Instance.HasPermission((short)CommonSystemObjectCodes.RacsOrganizationAccessUserGroupVisitorShortcut,
                                                                              CommandState.Enabled) == CommandState.Enabled && IsLicenseContainsModule("VisitManagement");

            var hasUserAssetPermission = CommandPermissionCache.Instance.HasPermission((short)CommonSystemObjectCodes.RacsOrganizationAccessUserGroupAssetShortcut,
                                                                                                            CommandState.Enabled) == CommandState.Enabled;

            var hasUserGroupPermission = CommandPermissionCache.Instance.HasPermission((short)CommonSystemObjectCodes.RacsOrganizationAccessUserGroup,
                                                                                CommandState.Enabled) == CommandState.Enabled;

            if (hasUserPersonPermission)
            {
                if (CommandPermissionCache.Instance.HasPermission((short)CommonSystemObjectCodes.RacsOrganizationAccessUserGroupPersonShortcut,
                                                                                                           CommandState.Enabled) == CommandState.Enabled)
                {
                    // Category node whose Id is the current group id and whose ParentIdentity is
                    // the organization id; ChildNodesCount is the size of the person list fetched
                    // now, so 3 persons in the group give a count of 3.
                    _accessUserPersonTreeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessUserPersonPlural,
                        ChildNodesCount = organizationService.GetUserPersonsInOrganizationAccessUserGroup(groupId.Value,parentid).Count,
                        ParentIdentity = parentid,
                        Id = groupId,
                        ImageKey = ACCESS_USER_PERSON_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IRootOrganizationUserPersonsTreeNodeView)
                    };                   
                    childs.Add(_accessUserPersonTreeNodeData);
                }
            }

            if (hasUserVisitorPermission)
            {
                // Same shape as the person node, with the count taken from the visitors of this
                // group in this organization.
                _accessUserVisitorTreeNodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserVisitorPlural,
                    ChildNodesCount = organizationService.GetUserVisitorsInOrganizationAccessUserGroup(groupId.Value,parentid).Count,
                    ParentIdentity = parentid,
                    Id = groupId,
                    ImageKey = ACCESS_USER_VISITOR_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationUserVisitorsTreeNodeView)
                };                                                                                           
                childs.Add(_accessUserVisitorTreeNodeData);
            }

            if (hasUserAssetPermission)
            {
                // Same shape again, counting the assets of this group in this organization.
                _accessUserAssetTreeNodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserAssetPlural,
                    ChildNodesCount = organizationService.GetUserAssetsInOrganizationAccessUserGroup(groupId.Value,parentid).Count,
                    ParentIdentity = parentid,
                    Id = groupId,
                    ImageKey = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY,
                    ViewType =  typeof(IRootOrganizationUserAssetsTreeNodeView),
                  
                };
                childs.Add(_accessUserAssetTreeNodeData);
            }

            if (hasUserGroupPermission)
            {
                var userGroups = new List<OrganizationAccessUserGroup>();
                // With SortChildsByCaption set, nested groups are ordered by the underlying group
                // name; otherwise the order returned by the service is kept.
                if (SortChildsByCaption)
                    userGroups = organizationService.GetUserGroupsInOrganizationAssignedToGroup(groupId.Value, parentid)
                                                        .OrderBy(g => g.AccessUserGroup.Name).ToList();
                else
                    userGroups = organizationService.GetUserGroupsInOrganizationAssignedToGroup(groupId.Value, parentid).ToList();

                // Each nested group becomes a node of this same view type, with Id set to its
                // group id, ParentIdentity to the current organization and a fixed ChildNodesCount
                // of 1; its caption comes from PrefixWith applied to the group name and id.
                _accessUserGroupTreeNodeData = userGroups.ConvertAll(group => new TreeNodeData
                {

                    Caption = group.AccessUserGroupName.PrefixWith(group.AccessUserGroupID),
                    ChildNodesCount = 1,
                    ParentIdentity = parentid,
                    Id = group.AccessUserGroupID,
                    ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                    ViewType = typeof(IOrganizationAccessUserGroupTreeNodeAssignView),
                    Entity = group
                });
                childs.AddRange(_accessUserGroupTreeNodeData);
            }

            // When no permission is granted the result is an empty array, still reported as Ok.
            ChildNodesData = childs.ToArray();
            

            return GetDataFromDatasourceResult.Ok;
        }

        #endregion ::GetChildNodesDataFromDatasource::

        #region ::License::
        /// <summary>
        /// Asks the license validator, resolved through the server proxy on every call, whether a
        /// license for the named module exists.
        /// </summary>
        private bool IsLicenseContainsModule(string licenseModuleName)
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var licenseValidator = serverProxy.GetService<ILicenseValidator>();
            
            var licenseForModuleExist = licenseValidator.LicenseForModuleExist(licenseModuleName);

            return licenseForModuleExist;
        }
        #endregion


        #region ::GetUsedNodeImages::

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion ::GetUsedNodeImages::

        #endregion ::Overrides::

        #region ::Properties::

        #region ::View::

        /// <summary>
        /// Hides the base View with the typed view interface; the getter casts base.View, so a view
        /// of any other type throws InvalidCastException.
        /// </summary>
        public new IOrganizationAccessUserGroupTreeNodeAssignView View
        {
            get
            {
                return (IOrganizationAccessUserGroupTreeNodeAssignView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        #endregion ::View::

        #endregion ::Properties::

        #region ::Methods::

        #region ::GetNodeData::

        /// <summary>
        /// Asks the current state to update the view from the data source, then returns NodeData.
        /// NodeData is assigned only by a successful GetNodeDataFromDatasource, so after a failed
        /// or deleted load it still holds the earlier value.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion ::GetNodeData::

        #endregion ::Methods::

        #region ::Reflective::

        /// <summary>
        /// Reports the organization system object code.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return (short)CommonSystemObjectCodes.RacsOrganization;
            }
        }

        #endregion ::Reflective::
    }
}
