/*
 * Presents a tree node for a communication server assigned to an organization and handles opening
 * it and removing the assignment. GetNodeDataFromDatasource takes the node id from the view, loads
 * the assignment through the organizations service from the server proxy, and stores a leaf
 * TreeNodeData whose parent is the organization. RemoveSelectedRowAssignFromDatasource, used after
 * ShowModalAcceptRemovingAssignMessage returns Yes, removes the pair formed by the parent
 * organization id and the node id. Failures in data access are returned as an Exception result,
 * with the exception left in LastException.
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
    /// Bound to the communication server assign view through the generic argument; also implements
    /// that view's presenter and events interfaces.
    /// </summary>
    public class OrganizationCommunicationServerTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IOrganizationCommunicationServerTreeNodeAssignView>
         , IOrganizationCommunicationServerTreeNodeAssignViewPresenter, IOrganizationCommunicationServerTreeNodeAssignViewEvents
    {
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string COMMUNICATION_SERVER_SHORTCUT_IMAGE_KEY = "communication_server";
        /// <summary>
        /// Two images built once in the constructor: the organization image and the communication
        /// server shortcut image that node data refers to by key.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

        public OrganizationCommunicationServerTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[] {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage{              
                    // Each image is fetched by object code, the second by a fixed numeric code
                    // under the communication server key.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organizations),
                    Key = ORGANIZATION_IMAGE_KEY
                },

                new Dratara.Application.Views.TreeView.Core.TreeNodeImage{              
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)2134),
                    Key = COMMUNICATION_SERVER_SHORTCUT_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// The open action reuses the common Modify command.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonCommandCodes.Modify);         
        }
        
        /// <summary>
        /// Removing uses the communication-server remove-assign command code from the command
        /// manager.
        /// </summary>
        protected override ICommand GetRemoveAssignCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)ViewModelPresenterCommandCodes.OrganizationCommunicationServerRemoveAssign);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Service lookup happens outside the try block, so errors from it are not turned into
            // an Exception result.
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The node id is cast to int and names the assignment record to load.
                int id = (int)View.GetNodeId();

                OrganizationCommunicationServer item = organizationsService.GetOrganizationCommunicationServerById(id);

                // A null record yields DataNotAvailabled without touching NodeData.
                if (item != null)
                {
                    // Zero children marks the node as a leaf; ParentIdentity carries the
                    // organization id, and ImageKey selects the shortcut image from the
                    // constructor's table.
                    NodeData = new TreeNodeData
                    {
                        Caption = item.CommunicationServerUserFriendlyName,                     
                        ChildNodesCount = 0,
                        Id = item.ID,
                        ImageKey = COMMUNICATION_SERVER_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IOrganizationCommunicationServerTreeNodeAssignView),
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
                // Stores the caught exception and signals it through the Exception result instead
                // of rethrowing.
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Empty, since these nodes have no children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {            
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // The dialog's answer is compared with true, so any other value, including a cancel,
            // is treated as No.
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
                // The organization comes from the parent node rather than from the loaded record.
                int organizationId = (int)View.GetParentNodeId();

                // Passes the organization id first and the assignment id second.
                organizationsService.RemoveAssignedCommunicationServer(organizationId ,id);
                return RemoveSelectedRowAssignFromDatasourceResult.Completed;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Empty; this node has no document view.
        /// </summary>
        public override void ShowDocumentView()
        {

        }

        /// <summary>
        /// Replaces the base View with the typed interface; the getter casts base.View and throws
        /// if it holds another view type.
        /// </summary>
        public IOrganizationCommunicationServerTreeNodeAssignView View
        {
            get { return (IOrganizationCommunicationServerTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // NodeData is returned after the current state updates the view; it is set only by a
            // Completed load, so an empty or failed load returns whatever was stored before,
            // possibly null.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the single array made in the constructor.
            return _usedNodeImages;
        }

        public override short SystemObjectCode
        {
            // Reports the organizations object code rather than one for the communication server.
            get { return (short)CommonSystemObjectCodes.Organizations; }
        }
    }
}
