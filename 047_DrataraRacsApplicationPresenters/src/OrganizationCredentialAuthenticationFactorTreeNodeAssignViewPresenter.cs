/*
 * Presents one leaf tree node for a credential authentication factor type assigned to an
 * organization. GetNodeDataFromDatasource loads the organization-factor link through the
 * organizations service, using the view's node id. It fills NodeData, taking the parent from the
 * link's OrganizationID. GetNodeData returns NodeData after CurrentState refreshes the view.
 * Unassigning takes a modal confirmation and then a service call with the parent organization id
 * and the node id. Exceptions from server calls are stored in LastException and returned as Error
 * results.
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

    public class OrganizationCredentialAuthenticationFactorTreeNodeAssignViewPresenter
            : TreeNodeAssignViewPresenter<IOrganizationCredentialAuthenticationFactorTreeNodeAssignView>,
            IOrganizationCredentialAuthenticationFactorTreeNodeAssignViewPresenter, IOrganizationCredentialAuthenticationFactorTreeNodeAssignViewEvents {
        /// <summary>
        /// Kept so the tree can draw organization parent nodes; the factor nodes built here use
        /// only the factor key.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        /// <summary>
        /// This key ties NodeData.ImageKey to the factor image in _usedNodeImages, so the two
        /// strings must stay equal.
        /// </summary>
        private const string CREDENTIAL_AUTHENTICATION_FACTOR_SHORTCUT_IMAGE_KEY = "authentication_factor_type";
        /// <summary>
        /// Created once in the constructor, in the order organization then factor type;
        /// GetUsedNodeImages returns this same instance.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public OrganizationCredentialAuthenticationFactorTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
           : base(services, viewRunParameters) {
            _usedNodeImages =
                new TreeNodeImage[]
                {
                        new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization), Key = ORGANIZATION_IMAGE_KEY},
                        new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(RacsCommonSystemObjectCodes.CredentialAuthenticationFactorType), Key = CREDENTIAL_AUTHENTICATION_FACTOR_SHORTCUT_IMAGE_KEY}
                };
        }

        protected override ICommand GetOpenCommand() {
            ICommandManager cm = Services.GetService<ICommandManager>();
            // Looks the command up by code on every call; the code requested is the
            // access-user-asset edit command.
            return (cm.GetCommand(RacsSystemObjectCommandCodes.EditAccessUserAsset));
        }

        protected override ICommand GetRemoveAssignCommand() {
            ICommandManager cm = Services.GetService<ICommandManager>();
            // This remove-assign command is specific to the organization and factor type link.
            return (cm.GetCommand(RacsSystemObjectCommandCodes.RemoveAssignAssociationOrganizationCredentialAuthenticationFactorType));
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            IServerProxy sp = Services.GetService<IServerProxy>();
            IRacsOrganizationsService oas = sp.GetService<IRacsOrganizationsService>();

            try {
                // Read from the view, so the load works before NodeData has ever been set.
                int nodeId = (int)View.GetNodeId();

                // A null result means no link has this id. The method returns
                // ObjectWithRequestedIdNotFound and NodeData keeps its previous value.
                var masterEntity = oas.GetOrganizationCredentialAuthenticationFactorById(nodeId);

                if (masterEntity != null) {
                    // The caption is the factor's user-friendly name and ParentIdentity is the
                    // owning organization. ChildNodesCount 0 makes the node a leaf.
                    NodeData =
                        new TreeNodeData() {
                            Caption = masterEntity.CredentialAuthenticationFactorUserFriendlyName,
                            ChildNodesCount = 0,
                            Id = masterEntity.ID,
                            ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_SHORTCUT_IMAGE_KEY,
                            ViewType = typeof(IOrganizationCredentialAuthenticationFactorTreeNodeAssignView),
                            ParentIdentity = masterEntity.OrganizationID
                        };

                    return (GetDataFromDatasourceResult.Ok);
                }
                else {
                    return (GetDataFromDatasourceResult.ObjectWithRequestedIdNotFound);
                }
            }
            catch (Exception exc) {
                // The exception is kept for the caller, and only the Error code is returned.
                LastException = exc;
                return (GetDataFromDatasourceResult.Error);
            }
        }

        public override void AddChildNodeAndSelectIt() {
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage() {
            // Blocks until the user answers. Confirmation maps to Ok; anything else maps to
            // Cancel.
            IViewLoader vl = Services.GetService<IViewLoader>();

            if (vl.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationCredentialAuthenticationFactorConfirmation,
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
                // The parent node is the organization; for example, factor link 9 under
                // organization 4 leads to RemoveAssignedCredentialAuthenticationFactor(4, 9).
                int parentNodeId = (int)View.GetParentNodeId();

                // Removes one link per call, passing the organization id first and the node id
                // second.
                oas.RemoveAssignedCredentialAuthenticationFactor(parentNodeId, nodeId);

                return (RemoveSelectedRowAssignFromDatasourceResult.Ok);
            }
            catch (Exception exc) {
                // The failure is recorded in LastException, so the caller sees only Error.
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
        /// Hides the base View with the typed interface. The getter casts base.View, which throws
        /// if a different view type was assigned.
        /// </summary>
        public new IOrganizationCredentialAuthenticationFactorTreeNodeAssignView View {
            get { return ((IOrganizationCredentialAuthenticationFactorTreeNodeAssignView)base.View); }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData() {
            // NodeData is read only after the current state has refreshed the view from the data
            // source.
            CurrentState.UpdateViewFromDatasource();
            return (NodeData);
        }

        /// <summary>
        /// Reports the organization code as this presenter's system object code.
        /// </summary>
        public override short SystemObjectCode {
            get {
                return ((short)CommonSystemObjectCodes.Organization);
            }
        }
    }
}
