/*
 * Presents one tree leaf node for a visitor user person assigned to an organization, and supplies
 * the overrides the generic assign-node presenter base calls. A lookup by the view's node id
 * through the organizations service on the server proxy fills NodeData, which GetNodeData hands
 * out after the current state refreshes. Unassigning asks for confirmation first, then passes the
 * parent node id as the organization id and the node id as the assignment id. Exceptions from the
 * service are not rethrown: they are stored in LastException and turned into Error results.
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
    public class OrganizationAccessUserVisitorTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IOrganizationAccessUserVisitorTreeNodeAssignView>,
        IOrganizationAccessUserVisitorTreeNodeAssignViewPresenter, IOrganizationAccessUserVisitorTreeNodeAssignViewEvents
    {
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string ACCESS_USER_VISITOR_SHORTCUT_IMAGE_KEY = "visitor";

        /// <summary>
        /// Filled in the constructor and returned unchanged by GetUsedNodeImages, so both images
        /// are fetched only once per presenter. Node data sets its ImageKey to the visitor key held
        /// here.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public OrganizationAccessUserVisitorTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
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
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)1029),
                    Key = ACCESS_USER_VISITOR_SHORTCUT_IMAGE_KEY
                }
            };
        }

        #region Override Abstract methods

        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // The command manager is resolved on every call, and the command with code 12 is
            // returned.
            return commandManager.GetCommand(12);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // Unassigning is bound to command code 1049.
            return commandManager.GetCommand(1049);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The node id is cast to int inside the try, so a bad cast ends in the catch and
                // returns Error.
                var nodeId = (int)View.GetNodeId();
                var organizationUserPerson = racsOrganizationsService.GetOrganizationUserPersonById(nodeId);
                // No record for this id gives NotFound and keeps the previous NodeData, because
                // only a found record replaces it.
                if (organizationUserPerson != null)
                {
                    // Id holds the assignment record's id and ParentIdentity its organization, and
                    // the removal method later reads these as node and parent ids. ChildNodesCount
                    // is 0, so the node never expands.
                    NodeData = new TreeNodeData
                    {
                        Caption = organizationUserPerson.AccessUserPersonUserFriendlyName,
                        ChildNodesCount = 0,
                        Id = organizationUserPerson.ID,
                        ImageKey = ACCESS_USER_VISITOR_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IOrganizationAccessUserVisitorTreeNodeAssignView),
                        ParentIdentity = organizationUserPerson.OrganizationID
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
        /// Nothing is added, in keeping with the zero child count set on the node.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {

        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // The boolean confirmation is mapped to Yes when true and to No otherwise. No other
            // result is produced.
            return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationUserVisitorConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // For example, assignment node 12 under organization 4 calls
                // RemoveAssignedUserPerson(4, 12), with the organization id first.
                var assignId = (int)View.GetNodeId();
                var organizationId = (int)View.GetParentNodeId();

                racsOrganizationsService.RemoveAssignedUserPerson(organizationId, assignId);

                // Reached only when the service call returns without an exception.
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
        /// Typed view over base.View. Reading throws InvalidCastException if the base holds a view
        /// that lacks this interface.
        /// </summary>
        public IOrganizationAccessUserVisitorTreeNodeAssignView View
        {
            get
            {
                return (IOrganizationAccessUserVisitorTreeNodeAssignView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // The state refresh comes first so that a fresh lookup can replace NodeData. If it
            // does not succeed, the earlier NodeData is returned.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                // Constant system object code given to the base class.
                return 2;
            }
        }

        #endregion

    }
}
