/*
 * Presents a CCTV device assigned to an organization as a leaf node in a tree view.
 * GetNodeDataFromDatasource fetches the organization device record by the view's node id and fills
 * NodeData with no children. Removal asks for confirmation, then removes the device from the
 * organization using the node id and parent node id. Load and remove failures are stored in
 * LastException and reported as Error results, and the constructor prepares the two images the
 * node refers to.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Using Directives

    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Racs.Application.Views.TreeView;
    using Application.Services.Data;
    using Dratara.Racs.Domain.MainModule.Entities;
    using RemoveAssignedObjectConfirmMessages_Localization = Dratara.Racs.Application.Presenters.StandardView.Common.RemoveAssignedObjectConfirmMessagesLocalization;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Domain.Security.Enumerations;

    #endregion Using Directives

    public class OrganizationCctvDeviceTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationCctvDeviceTreeNodeAssignView>,
                                                        IOrganizationCctvDeviceTreeNodeAssignViewPresenter, Dratara.Racs.Application.Views.TreeView.IOrganizationCctvDeviceTreeNodeAssignViewEvents
    {
        #region ::Constants::
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        /// <summary>
        /// Key under which the constructor registers the organization CCTV device image; it is also
        /// the ImageKey of the loaded node.
        /// </summary>
        private const string CCTV_DEVICE_SHORTCUT_IMAGE_KEY = "camera";

        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion ::Constants::

        #region ::Constructor::
        public OrganizationCctvDeviceTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.RacsOrganization),
                                              Key = ORGANIZATION_IMAGE_KEY
                                          },
                                      new TreeNodeImage
                                          {
                                              Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage((short) CommonSystemObjectCodes.RacsOrganizationCctvDevice),
                                              Key = CCTV_DEVICE_SHORTCUT_IMAGE_KEY
                                          }
                                  };
        }
        #endregion ::Constructor::

        #region ::Overrides::

        #region ::ShowDocumentView::

        /// <summary>
        /// Looks up the access user group command from the command manager on each call.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonSystemObjectCodes.RacsAccessUserGroup);
        }

        #endregion ::ShowDocumentView::

        #region ::RemoveAssignUserGroup::
        /// <summary>
        /// The remove-assignment command is the organization CCTV device shortcut command.
        /// </summary>
        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonSystemObjectCodes.RacsOrganizationCctvDeviceShortcut);
        }
        #endregion ::RemoveAssignUserGroup::

        #region ::GetNodeDataFromDatasource::
        /// <summary>
        /// The view's node id alone identifies the organization device record fetched here; no
        /// parent id is read.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var nodeId = (int)View.GetNodeId();
                var organizationDevice = organizationService.GetOrganizationCctvDeviceById(nodeId);
                // A null record means the assignment is gone; this is reported as RecordWasDeleted
                // and NodeData is left unchanged.
                if (organizationDevice != null)
                {
                    // ChildNodesCount of 0 makes this a leaf; Id is the record id and
                    // ParentIdentity is the record's organization.
                    NodeData = new TreeNodeData
                    {
                        Caption = organizationDevice. CctvDeviceUserFriendlyName,
                        ChildNodesCount = 0,
                        Id = organizationDevice.ID,
                        ImageKey = CCTV_DEVICE_SHORTCUT_IMAGE_KEY, 
                        ViewType = typeof(IOrganizationCctvDeviceTreeNodeAssignView),
                        ParentIdentity = organizationDevice.OrganizationID
                    };
                    return GetDataFromDatasourceResult.Ok;
                }
                return GetDataFromDatasourceResult.RecordWasDeleted;
            }
            catch (Exception exe)
            {
                // Exceptions, including a failed cast of the node id, are stored rather than
                // rethrown.
                LastException = exe;
                return GetDataFromDatasourceResult.Error;
            }
        }
        #endregion ::GetNodeDataFromDatasource::

        #region ::AddChildNode::
        /// <summary>
        /// Does nothing for this node type.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }
        #endregion ::AddChildNode::

        #region ::RemoveSelectedNode::

        #region ::ShowModalAcceptRemovingAssignMessage::
        /// <summary>
        /// Returns Yes only when the user confirms the CCTV device removal message.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessages_Localization.RemoveAssignedOrganizationCctvDeviceConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }
        #endregion ::ShowModalAcceptRemovingAssignMessage::

        #region ::RemoveSelectedRowFromDatasource::
        /// <summary>
        /// Reads the node id as the device id and the parent node id as the organization id; the
        /// service receives the organization id first.
        /// </summary>
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var deviceId = (int)View.GetNodeId();
                var organizationId = (int)View.GetParentNodeId();
                organizationService.RemoveAssignedCctvDevice(organizationId, deviceId);
                return RemoveSelectedRowAssignFromDatasourceResult.Ok;
            }
            catch (Exception exe)
            {
                LastException = exe;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }
        #endregion ::RemoveSelectedRowFromDatasource::

        #endregion ::RemoveSelectedNode::

        #region ::ShowDocumentView::

        /// <summary>
        /// Does nothing for this node type.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        #endregion ::ShowDocumentView::
        
        #region ::GetUsedNodeImages::
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion ::GetUsedNodeImages::

        #endregion ::Overrides::

        #region ::Properties::

        #region ::View::

        /// <summary>
        /// Hides the base View with the typed interface; the getter casts base.View, so a view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IOrganizationCctvDeviceTreeNodeAssignView View
        {
            get
            {
                return (IOrganizationCctvDeviceTreeNodeAssignView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        #endregion ::View::

        #endregion ::Properties::

        #region ::Methods::

        #region ::GetNodeData::        
        /// <summary>
        /// Updates the view from the data source through the current state, then returns NodeData,
        /// which holds the value of the last successful load.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion ::GetNodeData::

        #endregion ::Methods::

        #region ::Reflective::

        /// <summary>
        /// Reports the organization system object code.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return (short)CommonSystemObjectCodes.RacsOrganization;
            }
        }

        #endregion ::Reflective::
    }
}
