/*
 * Presents one automation point assigned to an organization as a leaf tree node. Loading reads the
 * node id from the view, fetches the assignment from the organizations data service, and stores
 * the point name, the assignment id and the owning organization id in NodeData. Unassigning asks
 * for confirmation through the view loader, then calls the service with the parent organization id
 * and the node id. Both data paths catch every exception, store it in LastException and return
 * Fail, so callers must check the result rather than rely on exceptions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands.CommandManager;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationAutomationPointTreeNodeAssignViewPresenter 
        : TreeNodeAssignViewPresenter<IOrganizationAutomationPointTreeNodeAssignView>
        ,IOrganizationAutomationPointTreeNodeAssignViewPresenter
    {
        /// <summary>
        /// The organization key is registered next to the shortcut key, but node data built here
        /// sets only the shortcut key as its ImageKey.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "Organization";
        private const string AUTOMATION_POINT_SHORTCUT_IMAGE_KEY = "AutomationPointShortcut";

        /// <summary>
        /// Created in the constructor and never rebuilt; GetUsedNodeImages hands out this same
        /// array each time.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public OrganizationAutomationPointTreeNodeAssignViewPresenter
            (Dratara.Application.Services.Core.IServiceProvider services
            ,string viewRunParameters)
                    : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[]
            {
                 new TreeNodeImage{Image = GetSystemImageService().GetVectorSystemObjectImage(CommonSystemObjectCodes.OrganizationObject), Key = ORGANIZATION_IMAGE_KEY}
                ,new TreeNodeImage{Image = GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.OrganizationAutomationPointShortcutObject), Key = AUTOMATION_POINT_SHORTCUT_IMAGE_KEY}
            };
        }

        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)AppCommands.Open);
        }
        /// <summary>
        /// Resolves the organization-specific unassign command anew from the command manager on
        /// each call.
        /// </summary>
        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)AppCommands.RemoveAssignAutomationPointFromOrganization);
        }
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IRacsOrganizationsService>();
            // The whole lookup sits in the try, including the int cast of the node id, so a
            // conversion or service error returns Fail. A null point means the record is gone and
            // returns RecordNotFound. NodeData is replaced only on success.
            try
            {
                var id = (int)View.GetNodeId();
                var automationPoint = dataService.GetOrganizationAutomationPointById(id);
                if (automationPoint!= null)
                {
                    // Zero children marks a leaf. ParentIdentity carries the organization id, so
                    // the node belongs under its organization.
                    NodeData = new TreeNodeData
                    {
                        Caption = automationPoint.AutomationPointName,
                        ChildNodesCount = 0,
                        Id = automationPoint.ID,
                        ImageKey = AUTOMATION_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IOrganizationAutomationPointTreeNodeAssignView),
                        ParentIdentity = automationPoint.OrganizationID
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.RecordNotFound;
                }
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Fail;
            }
        }
        public override void AddChildNodeAndSelectIt()
        {
        }
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // Accept is returned only when the query returns true; any other result gives Cancel.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationAutomationPointConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accept;

            return AcceptQueryMessageDialogResult.Cancel;
        }
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var id = (int)View.GetNodeId();
                var parrentId = (int)View.GetParentNodeId();
                // Argument order is organization, then point: node 40 under organization node 7
                // calls RemoveAssignedAutomationPoint(7, 40).
                dataService.RemoveAssignedAutomationPoint(parrentId, id);
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return RemoveSelectedRowAssignFromDatasourceResult.Fail;
            }
        }
        public override void ShowDocumentView()
        {

        }

        #region IBaseTreeNodeViewPresenter
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Throws for any call, because this leaf reports no children.
            throw new NotSupportedException();
        }
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IOrganizationAutomationPointTreeNodeAssignViewPresenter
        /// <summary>
        /// Replaces the base View with the typed interface through a cast in the getter; a view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IOrganizationAutomationPointTreeNodeAssignView View
        {
            get
            {
                return (IOrganizationAutomationPointTreeNodeAssignView) base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, so the value is read
            // after that refresh.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion
        #region ISystemObject
        
        public override short SystemObjectCode
        {
            get
            {
                // Uses the organization object code rather than the automation point shortcut code
                // given to the node image.
                return (short)CommonSystemObjectCodes.OrganizationObject;
            }
        }
        #endregion
    }
}
