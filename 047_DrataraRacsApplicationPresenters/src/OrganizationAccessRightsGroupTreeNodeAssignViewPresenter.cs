/*
 * Presents a single tree node for an access rights group assigned to an organization, with
 * commands to open it and to remove the assignment. The node's data comes from the organizations
 * service reached through the server proxy: the view supplies the node id, the service returns the
 * assignment record, and a leaf TreeNodeData is built from it with the organization as parent.
 * Removing the assignment first asks for confirmation, then passes the parent node id and the node
 * id to the service. Errors in either data method are stored in LastException and returned as an
 * Exception result instead of propagating.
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
    /// The generic argument ties the base presenter to the rights group assign view, and this class
    /// also implements that view's presenter and events interfaces.
    /// </summary>
    public class OrganizationAccessRightsGroupTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IOrganizationAccessRightsGroupTreeNodeAssignView>
        , IOrganizationAccessRightsGroupTreeNodeAssignViewPresenter, IOrganizationAccessRightsGroupTreeNodeAssignViewEvents
    {
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string ACCESS_RIGHTS_GROUP_SHORTCUT_IMAGE_KEY = "access_rights_group";
        /// <summary>
        /// Filled once by the constructor; the second entry's key is the one the node data below
        /// uses as its ImageKey.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

        public OrganizationAccessRightsGroupTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[] {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage{              
                    // The organization image comes from the organizations object code; the rights
                    // group image comes from a fixed numeric object code.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organizations),
                    Key = ORGANIZATION_IMAGE_KEY
                },

                new Dratara.Application.Views.TreeView.Core.TreeNodeImage{              
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)1086),
                    Key = ACCESS_RIGHTS_GROUP_SHORTCUT_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Opening maps to the common Modify command taken from the command manager.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonCommandCodes.Modify);         
        }
        
        /// <summary>
        /// Uses the rights-group remove-assign command code for removing the assignment.
        /// </summary>
        protected override ICommand GetRemoveAssignCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)ViewModelPresenterCommandCodes.OrganizationRightsGroupRemoveAssign);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Resolved before the try block, so a missing proxy or service throws to the caller.
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The node id from the view is cast to int and identifies the assignment record.
                int id = (int)View.GetNodeId();

                OrganizationAccessRightsGroup item = organizationsService.GetOrganizationRightsGroupById(id);

                // If the service returns null, the result is DataNotAvailabled and NodeData keeps
                // its previous value.
                if (item != null)
                {
                    // A leaf node: zero children, its own assignment id as Id, and the
                    // organization id as ParentIdentity so the tree can place it under that
                    // organization.
                    NodeData = new TreeNodeData
                    {
                        Caption = item.AccessRightsGroupUserFriendlyName,
                        ChildNodesCount = 0,
                        Id = item.ID,
                        ImageKey = ACCESS_RIGHTS_GROUP_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IOrganizationAccessRightsGroupTreeNodeAssignView),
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
                // The exception is kept so the caller can inspect it after seeing the Exception
                // result.
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Left empty because rights group nodes carry no children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {            
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Shows the rights-specific confirmation text; an answer other than true becomes No.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationRightsConfirmation, StandardMessageBoxTitles.Confirmation) == true)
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
                // Taken from the parent node, which is the organization holding the rights group.
                int organizationId = (int)View.GetParentNodeId();

                // Organization id first, assignment id second.
                organizationsService.RemoveAssignedRightsGroup(organizationId, id);
                return RemoveSelectedRowAssignFromDatasourceResult.Completed;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Left empty; no document view is opened for this node.
        /// </summary>
        public override void ShowDocumentView()
        {

        }

        /// <summary>
        /// Typed access to the base view; the getter throws InvalidCastException if base.View holds
        /// a view of a different type.
        /// </summary>
        public IOrganizationAccessRightsGroupTreeNodeAssignView View
        {
            get { return (IOrganizationAccessRightsGroupTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // Updates through the current state and then returns NodeData; because NodeData is set
            // only on a Completed load, an unavailable or failed load leaves the old value, which
            // may be null, to be returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            // The same array built in the constructor is returned every time.
            return _usedNodeImages;
        }

        public override short SystemObjectCode
        {
            // The object code is that of organizations, not of rights groups.
            get { return (short)CommonSystemObjectCodes.Organizations; }
        }
    }
}
