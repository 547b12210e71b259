/*
 * Presents a tree node for a network assigned to an organization, giving it an open command and a
 * remove-assignment command. Its data is loaded by node id from the organizations service via the
 * server proxy and shaped into a leaf TreeNodeData that names the organization as parent. Removal
 * runs after the confirmation dialog and sends the parent organization id together with the node
 * id to the service. The data methods catch exceptions, keep them in LastException and return an
 * Exception result.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The generic argument fixes the network assign view type, and the class implements both that
    /// view's presenter and events interfaces.
    /// </summary>
    public class OrganizationNetworkTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IOrganizationNetworkTreeNodeAssignView>
        , IOrganizationNetworkTreeNodeAssignViewPresenter, IOrganizationNetworkTreeNodeAssignViewEvents
    {
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string CONTROLLER_GROUP_IMAGE_KEY = "access_controller_group";
        /// <summary>
        /// Created once in the constructor; node data uses the second entry's key as its ImageKey.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

        public OrganizationNetworkTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[] {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage{              
                    // The organization image uses the organizations object code, the second image
                    // a fixed numeric object code.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organizations),
                    Key = ORGANIZATION_IMAGE_KEY
                },

                new Dratara.Application.Views.TreeView.Core.TreeNodeImage{              
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)1048),
                    Key = CONTROLLER_GROUP_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Open maps to the common Modify command.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonCommandCodes.Modify);         
        }
        
        /// <summary>
        /// The remove action uses the network remove-assign command code.
        /// </summary>
        protected override ICommand GetRemoveAssignCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)ViewModelPresenterCommandCodes.OrganizationNetworkRemoveAssign);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Resolved outside the try, so a failure to get the proxy or service propagates to the
            // caller.
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The view's node id, cast to int, is the assignment record's id.
                int id = (int)View.GetNodeId();

                OrganizationNetwork item = organizationsService.GetOrganizationNetworkById(id);

                // A null record returns DataNotAvailabled and leaves NodeData as it was.
                if (item != null)
                {
                    // Built as a leaf with zero children; ParentIdentity holds the organization id
                    // and ImageKey the second image key from the constructor.
                    NodeData = new TreeNodeData
                    {
                        Caption = item.NetworkUserFriendlyName,
                        ChildNodesCount = 0,
                        Id = item.ID,
                        ImageKey = CONTROLLER_GROUP_IMAGE_KEY,
                        ViewType = typeof(IOrganizationNetworkTreeNodeAssignView),
                        ParentIdentity = item.OrganizationID
                    };

                    return GetDataFromDatasourceResult.Completed;
                }
                else
                {
                    return GetDataFromDatasourceResult.DataNotAvailabled;
                }
            }
            catch (Exception ex)
            {
                // Kept for the caller, which sees only the Exception result.
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// No body; network nodes built here have no children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {            
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Yes only when the dialog returns true; every other answer gives No.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationDoorConfirmation, StandardMessageBoxTitles.Confirmation) == true)
            {
                return AcceptQueryMessageDialogResult.Yes;
            }
            else
            {
                return AcceptQueryMessageDialogResult.No;
            }
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {                
                int id = (int)View.GetNodeId();                
                // The parent node's id is taken as the organization that owns the network
                // assignment.
                int organizationId = (int)View.GetParentNodeId();

                // Sends the organization id first and the assignment id second.
                organizationsService.RemoveAssignedNetwork(organizationId ,id);
                return RemoveSelectedRowAssignFromDatasourceResult.Completed;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// No body; no document view is shown for this node.
        /// </summary>
        public override void ShowDocumentView()
        {

        }

        /// <summary>
        /// Typed view access; the getter's cast fails with InvalidCastException if base.View is a
        /// different view type.
        /// </summary>
        public IOrganizationNetworkTreeNodeAssignView View
        {
            get { return (IOrganizationNetworkTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // Lets the current state update the view, then returns NodeData, which only a
            // Completed load assigns; after an empty or failed load the older value, possibly
            // null, comes back.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the one array built in the constructor.
            return _usedNodeImages;
        }

        public override short SystemObjectCode
        {
            // Gives the organizations object code, not a network code.
            get { return (short)CommonSystemObjectCodes.Organizations; }
        }
    }
}
