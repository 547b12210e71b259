/*
 * Presents one tree node that stands for an access controller assigned to an organization, and
 * lets the user open it or remove that assignment. GetNodeDataFromDatasource reads the assignment
 * record through the organizations service, which it gets from the server proxy, and turns it into
 * a leaf TreeNodeData whose parent identity is the owning organization. Removal takes two steps:
 * ShowModalAcceptRemovingAssignMessage asks the user, then RemoveSelectedRowAssignFromDatasource
 * calls the service with the parent node id as the organization and the node id as the assignment.
 * Both data methods report failure through their result enums and keep the exception in
 * LastException rather than throwing it.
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
    /// Implements both the presenter and the view-events interfaces of the access controller assign
    /// view; the generic argument fixes the view type that the View property below casts to.
    /// </summary>
    public class OrganizationAccessControllerTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IOrganizationAccessControllerTreeNodeAssignView>
       , IOrganizationAccessControllerTreeNodeAssignViewPresenter, IOrganizationAccessControllerTreeNodeAssignViewEvents
    {
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string ACCESS_CONTROLLER_SHORTCUT_IMAGE_KEY = "access_controller";
        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages; the node
        /// data built below refers to the second entry by its key.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

        public OrganizationAccessControllerTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[] {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage{              
                    // The first image uses the organizations object code; the second uses a fixed
                    // numeric object code and is stored under the shortcut key.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organizations),
                    Key = ORGANIZATION_IMAGE_KEY
                },

                new Dratara.Application.Views.TreeView.Core.TreeNodeImage{              
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)1041),
                    Key = ACCESS_CONTROLLER_SHORTCUT_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Opening the node is bound to the common Modify command from the command manager.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonCommandCodes.Modify);         
        }
        
        /// <summary>
        /// Removing the assignment is bound to the controller-specific remove-assign command code.
        /// </summary>
        protected override ICommand GetRemoveAssignCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)ViewModelPresenterCommandCodes.OrganizationControllerRemoveAssign);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy and service are resolved outside the try block, so a failure here reaches
            // the caller instead of becoming an Exception result.
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The view's node id is cast to int and used as the id of the assignment record,
                // not of the controller itself.
                int id = (int)View.GetNodeId();

                OrganizationAccessController item = organizationsService.GetOrganizationControllerById(id);

                // A null record gives DataNotAvailabled and leaves NodeData unchanged.
                if (item != null)
                {
                    // ChildNodesCount 0 makes this a leaf, ParentIdentity links it back to its
                    // organization, and ImageKey picks the shortcut image registered in the
                    // constructor.
                    NodeData = new TreeNodeData
                    {
                        Caption = item.AccessControllerUserFriendlyName,
                        ChildNodesCount = 0,
                        Id = item.ID,
                        ImageKey = ACCESS_CONTROLLER_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IOrganizationAccessControllerTreeNodeAssignView),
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
                // Any exception from the id cast or the lookup is kept for the caller and reported
                // as the Exception result.
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// No body: a node built here reports zero children, so there is nothing to add.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {            
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Only an answer equal to true counts as Yes; any other result maps to No.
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
                // The parent node is the organization, so its id says which organization loses the
                // controller.
                int organizationId = (int)View.GetParentNodeId();

                // The organization id goes first, then the assignment id taken from the node.
                organizationsService.RemoveAssignedController(organizationId, id);
                return RemoveSelectedRowAssignFromDatasourceResult.Completed;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// No body; this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {

        }

        /// <summary>
        /// Hides the base View with the typed interface; the getter casts base.View, so a view of
        /// another type stored through the base would raise an InvalidCastException here.
        /// </summary>
        public IOrganizationAccessControllerTreeNodeAssignView View
        {
            get { return (IOrganizationAccessControllerTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // Asks the current state to update before returning; NodeData is assigned only on a
            // Completed load, so after an empty or failed load the earlier value, possibly null,
            // is returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Returns the same array instance on every call.
        /// </summary>
        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Reports the organizations object code, not a code for the assigned controller.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)CommonSystemObjectCodes.Organizations; }
        }
    }
}
