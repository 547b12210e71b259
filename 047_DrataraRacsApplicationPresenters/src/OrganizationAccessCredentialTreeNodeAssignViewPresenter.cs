/*
 * Presents one tree leaf node for an access credential assigned to an organization, and fills the
 * hooks that the TreeNodeAssignViewPresenter base calls. GetNodeDataFromDatasource looks the
 * assignment up by the view's node id through the organizations service on the server proxy, and
 * stores the result in NodeData. GetNodeData returns NodeData after the current state refreshes.
 * Removal treats the node id as the assignment id and the parent node id as the organization id,
 * after ShowModalAcceptRemovingAssignMessage turns the user's answer into Yes or No. Service
 * failures are caught, kept in LastException and reported as an Error result.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Interfaces;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationAccessCredentialTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IOrganizationAccessCredentialTreeNodeAssignView>,
        IOrganizationAccessCredentialTreeNodeAssignViewPresenter, IOrganizationAccessCredentialTreeNodeAssignViewEvents
    {
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY = "access_credential";

        /// <summary>
        /// Built once in the constructor, and GetUsedNodeImages hands back this same array each
        /// time, so the images come from the system image service only once per presenter. The
        /// ImageKey set on node data is one of these keys.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public OrganizationAccessCredentialTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[2]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization),
                    Key = ORGANIZATION_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)1025),
                    Key = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY
                }
            };
        }

        #region Override Abstract methods

        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // Each call fetches the command manager again and asks for the command with code 12;
            // nothing is cached.
            return commandManager.GetCommand(12);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // Removal is bound to command code 1045 from the command manager.
            return commandManager.GetCommand(1045);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The node id is cast to int. A failed cast or a service exception lands in the
                // catch below, which returns Error with LastException set.
                var nodeId = (int)View.GetNodeId();
                var organizationCredential = racsOrganizationsService.GetOrganizationCredentialById(nodeId);
                // A null result gives NotFound and leaves NodeData at its earlier value. NodeData
                // is replaced only on Success.
                if(organizationCredential != null)
                {
                    // Id is the assignment record's own id and ParentIdentity is its organization
                    // id, and RemoveSelectedRowAssignFromDatasource reads these back as the node
                    // and parent ids. ChildNodesCount 0 marks the node as a leaf.
                    NodeData = new TreeNodeData
                    {
                        Caption = organizationCredential.AccessCredentialUserFriendlyName,
                        ChildNodesCount = 0,
                        Id = organizationCredential.ID,
                        ImageKey = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IOrganizationAccessCredentialTreeNodeAssignView),
                        ParentIdentity = organizationCredential.OrganizationID
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Adds nothing, matching the ChildNodesCount of 0 given to this node.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {

        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // Only Yes or No can come back. A true confirmation maps to Yes and anything else maps
            // to No.
            return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationCredentialConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // For example, node 7 under parent 3 calls RemoveAssignedCredential(3, 7), with
                // the organization id first and the assignment id second.
                var assignId = (int)View.GetNodeId();
                var organizationId = (int)View.GetParentNodeId();

                racsOrganizationsService.RemoveAssignedCredential(organizationId, assignId);

                // Success is returned whenever the service call does not throw.
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        public override void ShowDocumentView()
        {
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Interface repplementations

        /// <summary>
        /// Hides the base View with the typed interface. The getter's cast throws
        /// InvalidCastException if the base holds a view of another type, and the setter stores any
        /// value in the base.
        /// </summary>
        public IOrganizationAccessCredentialTreeNodeAssignView View
        {
            get 
            { 
                return (IOrganizationAccessCredentialTreeNodeAssignView)base.View; 
            }
            set 
            { 
                base.View = value; 
            }
        }

        public TreeNodeData GetNodeData()
        {
            // The refresh runs first, so the returned NodeData reflects a new lookup if the
            // refresh reaches GetNodeDataFromDatasource. Otherwise the earlier value is returned.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                // Fixed system object code reported to the base class.
                return 2;
            }
        }

        #endregion
        
    }
}
