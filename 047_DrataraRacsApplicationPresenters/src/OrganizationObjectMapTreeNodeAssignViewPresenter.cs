/*
 * Presents one tree leaf node for an object map assigned to an organization, and supplies the
 * overrides the generic assign-node presenter base expects. The node's data comes from looking the
 * assignment up by the view's node id through the organizations service on the server proxy. The
 * result is kept in NodeData for GetNodeData, which asks the current state to refresh before
 * returning it. Unassigning runs only after ShowModalAcceptRemovingAssignMessage yields Yes or No,
 * and uses the parent node id as the organization id. Every service exception is caught, recorded
 * in LastException and reported as Error.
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

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationObjectMapTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IOrganizationObjectMapTreeNodeAssignView>,
        IOrganizationObjectMapTreeNodeAssignViewPresenter, IOrganizationObjectMapTreeNodeAssignViewEvents
    {
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string OBJECT_MAP_SHORTCUT_IMAGE_KEY = "map";

        /// <summary>
        /// Created once in the constructor and returned as the same array by GetUsedNodeImages.
        /// Node data uses the map key stored here as its ImageKey.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public OrganizationObjectMapTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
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
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)1067),
                    Key = OBJECT_MAP_SHORTCUT_IMAGE_KEY
                }
            };
        }

        #region Override Abstract methods

        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // Asks the command manager, resolved anew on each call, for command code 12.
            return commandManager.GetCommand(12);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();

            // Unassigning uses command code 1057 from the command manager.
            return commandManager.GetCommand(1057);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The node id is cast to int. Any exception from the cast or from the lookup goes
                // to the catch and gives Error.
                var nodeId = (int)View.GetNodeId();
                var organizationObjectMap = racsOrganizationsService.GetOrganizationObjectMapById(nodeId);
                // A null lookup result returns NotFound without touching NodeData.
                if (organizationObjectMap != null)
                {
                    NodeData = new TreeNodeData
                    {
                        Caption = organizationObjectMap.ObjectMapName.PrefixWith(organizationObjectMap.ObjectMapID),
                        ChildNodesCount = 0,
                        Id = organizationObjectMap.ID,
                        ImageKey = OBJECT_MAP_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IOrganizationObjectMapTreeNodeAssignView),
                        ParentIdentity = organizationObjectMap.OrganizationID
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
        /// Adds nothing, since the node is built with zero children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {

        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // Returns Yes for a true confirmation and No otherwise. No other value is possible.
            return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationObjectMapConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // For example, node 9 under parent 2 calls RemoveAssignedObjectMap(2, 9), with the
                // organization first and the assignment second.
                var assignId = (int)View.GetNodeId();
                var organizationId = (int)View.GetParentNodeId();

                racsOrganizationsService.RemoveAssignedObjectMap(organizationId, assignId);

                // Success means only that the service call did not throw.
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
        /// Typed view over base.View. The getter's cast throws InvalidCastException when the base
        /// view does not implement this interface.
        /// </summary>
        public IOrganizationObjectMapTreeNodeAssignView View
        {
            get
            {
                return (IOrganizationObjectMapTreeNodeAssignView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshing first lets a successful lookup replace NodeData before it is returned. On
            // failure, the previous value is returned.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                // Constant system object code reported to the base class.
                return 2;
            }
        }

        #endregion

    }
}
