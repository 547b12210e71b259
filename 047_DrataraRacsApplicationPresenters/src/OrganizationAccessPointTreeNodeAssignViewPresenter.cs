/*
 * Shows one access point as a shortcut leaf under an organization and lets the user remove that
 * assignment. GetNodeData asks the current state to update the view, then returns NodeData, which
 * only GetNodeDataFromDatasource writes, using the organizations service reached through the
 * server proxy. Removal takes two steps: ShowModalAcceptRemovingAssignMessage asks the user to
 * confirm, and RemoveSelectedRowAssignFromDatasource unlinks the point from its parent
 * organization. Both datasource methods catch every exception, keep it in LastException and return
 * an error result instead of throwing.
 */
using System;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationAccessPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationAccessPointTreeNodeAssignView>, IOrganizationAccessPointTreeNodeAssignViewPresenter
	{
		#region Constants

        private const string ORGANIZATION_IMAGE_KEY = "Organization";
        /// <summary>
        /// This key registers the shortcut image and is also written to NodeData.ImageKey, so the
        /// tree finds the node's icon by it.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "AccessPointShortcut";

		#endregion 
		#region Fields

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array instance on
        /// every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

		#endregion 
		#region Constructors

	    public OrganizationAccessPointTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : 
            base(services, viewRunParameters)
		{
			// Each image is fetched as a vector system-object image and cast to
			// System.Drawing.Image: the folder image goes under the organization key, the access
			// point shortcut image under the shortcut key.
			_usedNodeImages = new[]
			                  	{
			                  		new TreeNodeImage
			                  			{
                                            Image = (System.Drawing.Image)GetSystemImageService().GetVectorSystemObjectImage(CommonSystemObjectCodes.CommonFolder),
                                            Key = ORGANIZATION_IMAGE_KEY
                                        },
									new TreeNodeImage
			                  			{
			                  				Image = (System.Drawing.Image)GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessPointShortcut),
                                            Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
										}
			                  	};
		}

		#endregion 
		#region Protected instance methods

		#region Commands

        protected override Dratara.Application.Commands.ICommand GetOpenCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            // The command is looked up by numeric id on each call; nothing is cached in this
            // class.
            return commandManager.GetCommand(12);
        }

        protected override Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            // Id 1051 is the remove-assignment command for access points; the zone presenter uses
            // 1053 in the same place.
            return commandManager.GetCommand(1051);
        }

		#endregion 

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
		    IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();
            

            try
            {
                // A failing cast or service call here falls into the catch below and becomes
                // ErrorOccurred.
                var itemId = (int)View.GetNodeId();
		        OrganizationAccessPoint entity = service.GetOrganizationPointById(itemId);

                // A null entity leaves NodeData unchanged and reports UnresolvedNode, not an
                // error.
                if (entity != null)
                {
                    // The shortcut is always a leaf (ChildNodesCount 0), and ParentIdentity
                    // carries the owning organization's id, which ties the node to its
                    // organization parent.
                    NodeData = new TreeNodeData
                                   {
                                       Caption = entity.AccessPointName,
                                       ChildNodesCount = 0,
                                       Id = entity.ID,
                                       ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                                       ViewType = typeof (IOrganizationAccessPointTreeNodeAssignView),
                                       ParentIdentity = ((OrganizationObject) entity).OrganizationID
                                   };
                    return GetDataFromDatasourceResult.Success;
                }
                return GetDataFromDatasourceResult.UnresolvedNode;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller and not rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        /// <summary>
        /// Does nothing, because this node reports no children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            // Accepted only when the user confirms the localized prompt; any other answer gives
            // Denied.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationPointConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accepted; 
            else 
            return AcceptQueryMessageDialogResult.Denied;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService service = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The node id is the access point and the parent node id is the organization; the
                // service takes them as (organization, point), so swapping them would target the
                // wrong pair.
                var pointId = (int)View.GetNodeId();
                var orgId = (int)View.GetParentNodeId();
                service.RemoveAssignedPoint(orgId, pointId);

                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.ErrorOccurred;
            } 
        }

        /// <summary>
        /// Does nothing for this node type.
        /// </summary>
        public override void ShowDocumentView()
        {
            
        }

        #endregion 

        #region Implementation of IBaseTreeNodeViewPresenter

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of IOrganizationAccessPointTreeNodeAssignViewPresenter

        /// <summary>
        /// Hides the base View with the typed interface; the getter casts base.View, so it throws
        /// if a view of another type was stored there.
        /// </summary>
        public IOrganizationAccessPointTreeNodeAssignView View
        {
            get { return (IOrganizationAccessPointTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Returns whatever GetNodeDataFromDatasource last stored, so after an unresolved or failed
        /// load this can still be earlier data.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            // Reports the common folder code, the same code whose image is registered under the
            // organization key.
            get { return (short)CommonSystemObjectCodes.CommonFolder; }
        }

        #endregion

	}
}
