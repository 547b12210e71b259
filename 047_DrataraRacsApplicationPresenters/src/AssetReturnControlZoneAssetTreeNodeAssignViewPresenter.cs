/*
 * Presents one leaf tree node for an access-user asset shown under an asset return control zone
 * node. GetNodeDataFromDatasource looks the asset up by the view's node id through the
 * access-user-asset proxy and stores the result in NodeData. GetNodeData returns NodeData after
 * asking CurrentState to refresh the view from the data source. Removing the assignment is split
 * into a modal confirmation and a server call that detaches the asset from the parent zone.
 * ShowDocumentView opens the asset's master-details view, reusing an open presenter when there is
 * one. Server failures are stored in LastException and reported as Error results rather than
 * rethrown.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class AssetReturnControlZoneAssetTreeNodeAssignViewPresenter
            : TreeNodeAssignViewPresenter<IAssetReturnControlZoneAssetTreeNodeAssignView>,
            IAssetReturnControlZoneAssetTreeNodeAssignViewPresenter, IAssetReturnControlZoneAssetTreeNodeAssignViewEvents {
        /// <summary>
        /// The same key is used in _usedNodeImages and in NodeData.ImageKey; the node shows its
        /// icon only while the two strings match.
        /// </summary>
        private const string ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY = "asset";
        /// <summary>
        /// Built once in the constructor and returned as the same array instance on every
        /// GetUsedNodeImages call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public AssetReturnControlZoneAssetTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
           : base(services, viewRunParameters) {
            // Only the asset image is registered, because every node this presenter builds uses
            // ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY.
            _usedNodeImages =
                new TreeNodeImage[]
                {
                        new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(RacsCommonSystemObjectCodes.AccessUserAsset), Key = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY}
                };
        }

        /// <summary>
        /// Each call resolves the command manager from Services and looks the command up by its
        /// code; nothing is cached.
        /// </summary>
        protected override ICommand GetOpenCommand() {
            ICommandManager cm = Services.GetService<ICommandManager>();
            return (cm.GetCommand(RacsSystemObjectCommandCodes.EditAccessUserAsset));
        }

        /// <summary>
        /// Looked up by code on each call, like the open command.
        /// </summary>
        protected override ICommand GetRemoveAssignCommand() {
            ICommandManager cm = Services.GetService<ICommandManager>();
            return (cm.GetCommand(RacsSystemObjectCommandCodes.RemoveAssignAssociationOrganizationAccessUserAsset));
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService mpps = sp.GetService<IAccessUserAssetProxyService>();

            try {
                // The id is read from the view rather than from NodeData, so this works before
                // NodeData has been filled for the first time.
                int nodeId = (int)View.GetNodeId();

                // A null result means no asset has this id. NodeData is then left as it was, and
                // the caller receives ObjectWithRequestedIdNotFound.
                var masterEntity = mpps.GetById(nodeId);

                if (masterEntity != null) {
                    // ChildNodesCount 0 makes the node a leaf. ParentIdentity comes from the
                    // view's parent node, meaning the zone the asset is shown under, not from the
                    // asset entity.
                    NodeData =
                        new TreeNodeData() {
                            Caption = masterEntity.IdAndName,
                            ChildNodesCount = 0,
                            Id = masterEntity.ID,
                            ImageKey = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY,
                            ViewType = typeof(IAssetReturnControlZoneAssetTreeNodeAssignView),
                            ParentIdentity = (int)View.GetParentNodeId()
                        };

                    return (GetDataFromDatasourceResult.Ok);
                }
                else {
                    return (GetDataFromDatasourceResult.ObjectWithRequestedIdNotFound);
                }
            }
            catch (Exception exc) {
                // The exception is kept in LastException for the caller to inspect; only the Error
                // code is returned.
                LastException = exc;
                return (GetDataFromDatasourceResult.Error);
            }
        }
        
        public override void AddChildNodeAndSelectIt() {
        }

        
        /// <summary>
        /// Blocks on a modal dialog. A confirmed answer maps to Ok; any other answer maps to
        /// Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage() {
            IViewLoader vl = Services.GetService<IViewLoader>();

            if (vl.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAssetConfirmation,
                                     StandardMessageBoxTitles.Confirmation)) {
                return (AcceptQueryMessageDialogResult.Ok);
            }
            else {
                return (AcceptQueryMessageDialogResult.Cancel);
            }
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource() {
            IServerProxy sp = Services.GetService<IServerProxy>();
            
            // Removal goes through the zone proxy, while reading the node goes through the asset
            // proxy.
            IAssetReturnControlZoneProxyService sds = sp.GetService<IAssetReturnControlZoneProxyService>();

            try {
                int nodeId = (int)View.GetNodeId();
                // The parent node is the zone; for example, asset 7 under zone 3 leads to
                // RemoveAssignToAssets(3, [7]).
                int parentNodeId = (int)View.GetParentNodeId();

                // The service takes a batch of asset ids, so the single asset is wrapped in a
                // one-element array.
                sds.RemoveAssignToAssets(parentNodeId, new int[] { nodeId });

                return (RemoveSelectedRowAssignFromDatasourceResult.Ok);
            }
            catch (Exception exc) {
                // A failed removal is reported as Error and the exception is kept, so the caller
                // can decide whether to reload the node.
                LastException = exc;
                return (RemoveSelectedRowAssignFromDatasourceResult.Error);
            }
        }

        public override void ShowDocumentView() {
            int nodeIdentity = (int)View.GetNodeId();

            IViewPresenterManager pm = Services.GetService<IViewPresenterManager>();

            // The presenter is keyed by the id as a string; asset 42 uses the key "42", so opening
            // it a second time finds the existing presenter instead of creating a new one.
            var p =
                pm.GetPresenterInstance<IAccessUserAssetMasterDetailsViewPresenter>(nodeIdentity.ToString())
                ?? pm.CreatePresenterInstance<IAccessUserAssetMasterDetailsViewPresenter>(nodeIdentity.ToString());

            IServerProxy sr = Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService sproxyService = sr.GetService<IAccessUserAssetProxyService>();
            
            try {
                // This uses GetListItemById rather than the GetById used for the node data. Only
                // the entity's Name is needed, for the view caption.
                AccessUserAsset masterEntity = sproxyService.GetListItemById(nodeIdentity);
                p.ShowView(ShowMode.Normal,
                           new MasterDetailsViewParameters() {
                               Id = nodeIdentity,
                               Caption = masterEntity.Name,
                               ParametersType = MasterDetailsViewParametersType.View
                           });
            }
            catch (Exception exc) {
                // The method has no result to return, so the failure is only recorded and no view
                // is shown.
                LastException = exc;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages() {
            return (_usedNodeImages);
        }

        /// <summary>
        /// Hides the base View with the typed interface. The getter casts base.View, so it throws
        /// if base.View holds a view of another type.
        /// </summary>
        public new IAssetReturnControlZoneAssetTreeNodeAssignView View {
            get { return ((IAssetReturnControlZoneAssetTreeNodeAssignView)base.View); }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData() {
            // The refresh runs before NodeData is read, so the caller gets whatever that refresh
            // left in NodeData.
            CurrentState.UpdateViewFromDatasource();
            return (NodeData);
        }

        public override short SystemObjectCode {
            get {
                return ((short)RacsCommonSystemObjectCodes.AssetReturnControlZoneAccessUserAsset);
            }
        }
    }
}
