/*
 * Presents one leaf tree node for an access-user asset that is assigned to an organization.
 * GetNodeDataFromDatasource reads the organization-asset link by the view's node id through the
 * organizations service. It builds NodeData from that link, taking the parent id from the link's
 * OrganizationID. GetNodeData returns NodeData after CurrentState refreshes the view from the data
 * source. Removing the assignment takes a modal confirmation first, then a call that detaches the
 * asset from the parent organization. Server exceptions are kept in LastException and turned into
 * Error results.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView {

    public class OrganizationAccessUserAssetTreeNodeAssignViewPresenter
            : TreeNodeAssignViewPresenter<IOrganizationAccessUserAssetTreeNodeAssignView>,
            IOrganizationAccessUserAssetTreeNodeAssignViewPresenter, IOrganizationAccessUserAssetTreeNodeAssignViewEvents {
        /// <summary>
        /// Registered so the tree can draw organization parent nodes; the nodes built here use only
        /// the asset key.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        /// <summary>
        /// Must match the ImageKey set in GetNodeDataFromDatasource, or the node is drawn without
        /// its icon.
        /// </summary>
        private const string ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY = "asset";
        /// <summary>
        /// Built once in the constructor, in the order organization then asset; GetUsedNodeImages
        /// returns this same array.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public OrganizationAccessUserAssetTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
           : base(services, viewRunParameters) {
            _usedNodeImages =
                new TreeNodeImage[]
                {
                        new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization), Key = ORGANIZATION_IMAGE_KEY},
                        new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(RacsCommonSystemObjectCodes.AccessUserAsset), Key = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY}
                };
        }

        protected override ICommand GetOpenCommand() {
            ICommandManager cm = Services.GetService<ICommandManager>();
            // The command is resolved from the command manager by its code on every call.
            return (cm.GetCommand(RacsSystemObjectCommandCodes.EditAccessUserAsset));
        }

        protected override ICommand GetRemoveAssignCommand() {
            ICommandManager cm = Services.GetService<ICommandManager>();
            return (cm.GetCommand(RacsSystemObjectCommandCodes.RemoveAssignAssociationOrganizationAccessUserAsset));
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IRacsOrganizationsService oas = sp.GetService<IRacsOrganizationsService>();

            try {
                // The view supplies the id, so loading does not depend on NodeData already being
                // set.
                int nodeId = (int)View.GetNodeId();

                // The organization-asset link is looked up by its own id; a null result yields
                // ObjectWithRequestedIdNotFound and leaves NodeData unchanged.
                var masterEntity = oas.GetOrganizationUserAssetById(nodeId);

                if (masterEntity != null) {
                    // The caption is the asset's user-friendly name. ParentIdentity comes from the
                    // entity's OrganizationID rather than from the view, and ChildNodesCount 0
                    // marks the node as a leaf.
                    NodeData =
                        new TreeNodeData() {
                            Caption = masterEntity.AssetUserFriendlyName,
                            ChildNodesCount = 0,
                            Id = masterEntity.ID,
                            ImageKey = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY,
                            ViewType = typeof(IOrganizationAccessUserAssetTreeNodeAssignView),
                            ParentIdentity = masterEntity.OrganizationID
                        };

                    return (GetDataFromDatasourceResult.Ok);
                }
                else {
                    return (GetDataFromDatasourceResult.ObjectWithRequestedIdNotFound);
                }
            }
            catch (Exception exc) {
                // Any exception from the service or from reading the view ends up here and becomes
                // Error.
                LastException = exc;
                return (GetDataFromDatasourceResult.Error);
            }
        }
        
        public override void AddChildNodeAndSelectIt() {
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage() {
            // A confirmed dialog gives Ok; any other answer gives Cancel, and the caller decides
            // whether to proceed.
            IViewLoader vl = Services.GetService<IViewLoader>();

            if (vl.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationUserAssetConfirmation,
                                     StandardMessageBoxTitles.Confirmation)) {
                return (AcceptQueryMessageDialogResult.Ok);
            }
            else {
                return (AcceptQueryMessageDialogResult.Cancel);
            }
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource() {
            IServerProxy sp = Services.GetService<IServerProxy>();
            
            IRacsOrganizationsService oas = sp.GetService<IRacsOrganizationsService>();

            try {
                int nodeId = (int)View.GetNodeId();
                // The parent node is taken as the organization id; for example, asset link 12
                // under organization 5 leads to RemoveAssignedUserAsset(5, 12).
                int parentNodeId = (int)View.GetParentNodeId();

                // Unlike the zone presenter, this removes a single id directly rather than passing
                // an array.
                oas.RemoveAssignedUserAsset(parentNodeId, nodeId);

                return (RemoveSelectedRowAssignFromDatasourceResult.Ok);
            }
            catch (Exception exc) {
                // The failure is recorded, and the caller only sees Error.
                LastException = exc;
                return (RemoveSelectedRowAssignFromDatasourceResult.Error);
            }
        }

        public override void ShowDocumentView() {
        }

        public override TreeNodeImage[] GetUsedNodeImages() {
            return (_usedNodeImages);
        }

        /// <summary>
        /// Hides the base View with the typed interface. The getter casts base.View and throws if
        /// it holds a different view type.
        /// </summary>
        public new IOrganizationAccessUserAssetTreeNodeAssignView View {
            get { return ((IOrganizationAccessUserAssetTreeNodeAssignView)base.View); }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData() {
            // Refreshes through the current state first, then hands back NodeData as that refresh
            // left it.
            CurrentState.UpdateViewFromDatasource();
            return (NodeData);
        }

        /// <summary>
        /// The code returned is the organization code, not an asset-specific one.
        /// </summary>
        public override short SystemObjectCode {
            get {
                return ((short)CommonSystemObjectCodes.Organization);
            }
        }
    }
}
