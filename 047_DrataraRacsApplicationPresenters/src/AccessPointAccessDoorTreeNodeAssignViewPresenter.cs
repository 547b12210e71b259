/*
 * Drives a leaf tree node that shows an access door assigned to an access point, where the access
 * point is the parent node. GetNodeDataFromDatasource reads the node and parent IDs from the view,
 * loads the door through the access door proxy service and fills NodeData. It also caches the door
 * and the parent ID in fields that later calls depend on. ReadCurrentOperatorNodeAccessLevel and
 * RemoveSelectedRowAssignFromDatasource use the cached parent ID, and
 * ShowModalAcceptRemovingAssignMessage uses the cached door, so the read should run before them.
 * Failures are kept in LastException and turned into result values rather than rethrown.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.TreeView.Core;
using ApplicationCommands = Dratara.Application.Commands;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Images;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter representing an access door assigned to an access point.
    /// </summary>
    public class AccessPointAccessDoorTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAccessPointAccessDoorTreeNodeAssignView>,
        IAccessPointAccessDoorTreeNodeAssignViewPresenter, IAccessPointAccessDoorTreeNodeAssignViewEvents
    {
        private const string ACCESS_POINT_IMAGE_KEY = "access_point";
        /// <summary>
        /// The two access door keys hold the same string, so the node's ImageKey (the shortcut key)
        /// finds the access door image registered under ACCESS_DOOR_ASSIGNED_IMAGE_KEY.
        /// </summary>
        private const string ACCESS_DOOR_SHORTCUT_IMAGE_KEY = "access_door";
        private const string ACCESS_DOOR_ASSIGNED_IMAGE_KEY = "access_door";
        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages; each entry pairs
        /// a key with a raster image from the system image service.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by GetNodeDataFromDatasource and null until then, or when the door was not found;
        /// ShowModalAcceptRemovingAssignMessage checks it before choosing its message.
        /// </summary>
        private AccessDoor _accessDoor;
        /// <summary>
        /// Parent access point ID, read from the view during GetNodeDataFromDatasource and 0 until
        /// that read runs; both the access level check and the assignment removal use it.
        /// </summary>
        private int _parentId;

        public AccessPointAccessDoorTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            // Three entries: the access point image, then the access door image twice under the
            // same key.
            _usedNodeImages = new TreeNodeImage[] {
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(Dratara.Racs.Domain.MainModule.Entities.SystemObject.AccessPoint), Key = ACCESS_POINT_IMAGE_KEY },
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(Dratara.Racs.Domain.MainModule.Entities.SystemObject.AccessDoor), Key = ACCESS_DOOR_ASSIGNED_IMAGE_KEY},
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(Dratara.Racs.Domain.MainModule.Entities.SystemObject.AccessDoor), Key = ACCESS_DOOR_ASSIGNED_IMAGE_KEY}
            };
        }

        /// <summary>
        /// Gets 'Open' command for the presenter.
        /// </summary>
        /// <returns>instance of <see cref="ApplicationCommands.ICommand"/>.</returns>
        protected override ApplicationCommands.ICommand GetOpenCommand()
        {
            // Looks the command up by its ID in the command manager taken from the service
            // provider; the remove command below is found the same way.
            var manager = Services.GetService<ApplicationCommands.CommandManager.ICommandManager>();
            return manager.GetCommand(ApplicationCommands.CommandId.OpenAccessPointAccessDoorAssignListNode);
        }

        /// <summary>
        /// Gets 'Remove' assign command for the presenter.
        /// </summary>
        /// <returns>instance of <see cref="ApplicationCommands.ICommand"/>.</returns>
        protected override ApplicationCommands.ICommand GetRemoveAssignCommand()
        {
            var manager = Services.GetService<ApplicationCommands.CommandManager.ICommandManager>();
            return manager.GetCommand(ApplicationCommands.CommandId.RemoveAccessPointAccessDoorAssignListNode);
        }

        /// <summary>
        /// Reads node info from datasource.
        /// </summary>
        /// <returns>result of reading operation.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var accessDoorProxyService = proxy.GetService<IAccessDoorProxyService>();

            try
            {
                // Both IDs come from the view, and the parent ID is cached before the lookup, so
                // it is kept even when the lookup returns null or throws.
                int nodeId = (int)View.GetNodeId();
                _parentId = (int)View.GetParentNodeId();

                // A null result means NotFound rather than an error; exceptions go to the catch
                // and give ReadFailed.
                _accessDoor = accessDoorProxyService.GetById(nodeId);
                if (null != _accessDoor)
                {
                    // ChildNodesCount 0 marks a leaf, the caption comes from the PrefixWith
                    // extension applied to the door name with its ID, and ParentIdentity ties the
                    // node to its access point.
                    NodeData = new TreeNodeData()
                    {
                        Caption = _accessDoor.Name.PrefixWith(_accessDoor.ID),
                        ChildNodesCount = 0,
                        Id = _accessDoor.ID,
                        ImageKey = ACCESS_DOOR_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAccessPointAccessDoorTreeNodeAssignView),
                        ParentIdentity = _parentId
                    };

                    return GetDataFromDatasourceResult.Read;
                }
                else
                {
                    return GetDataFromDatasourceResult.NotFound;
                }

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ReadFailed;
            }
        }

        /// <summary>
        /// Reads node operator rights information from server.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var proxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = proxy.GetService<IAccessPointProxyService>();

            // No operator gets no write rights, and Scope 0 gets them without a server call. Any
            // other scope asks the server whether the operator's scope organization has enough
            // access to the parent access point; ScopeIdentity must have a value in that branch.
            if (null == CurrentOperator)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (0 == CurrentOperator.Scope)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = accessPointProxyService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _parentId);
        }

        /// <summary>
        /// Has an empty body, so nothing is added; the node is built with ChildNodesCount 0.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {

        }

        /// <summary>
        /// Shows message about removing existing assign is done and asks user to confirm it.
        /// </summary>
        /// <returns>accepting result.</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var loader = Services.GetService<IViewLoader>();
            // The access door text is the default. It switches to the access floor text only when
            // the loaded door has a controller whose type is AccessFloorController. If the node
            // was never read, _accessDoor is null and the default stays.
            string localMessage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessDoorConfirmation;
            if (null != _accessDoor && null != _accessDoor.AccessController &&
                _accessDoor.AccessController.ControllerType.Type == Dratara.Racs.Domain.MainModule.Entities.AccessControllerType.AccessFloorController)
                localMessage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessFloorConfirmation;

            // A confirmed dialog gives Accept; anything else gives Cencel.
            if (loader.QueryConfirmation(localMessage, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accept;
            else
                return AcceptQueryMessageDialogResult.Cencel;
        }

        /// <summary>
        /// Removes existing assignment info from datasource.
        /// </summary>
        /// <returns>result of operation.</returns>
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = proxy.GetService<IAccessPointProxyService>();

            try
            {
                // The door ID comes from the view and the access point ID from the cached parent
                // ID. The access point is reloaded by that ID, and the door is removed from it by
                // the door ID.
                int nodeId = (int)View.GetNodeId();
                int parentId = _parentId;

                var accessPoint = accessPointProxyService.GetById(parentId);

                accessPointProxyService.RemoveAssignedAccessDoor(accessPoint, nodeId);
                return RemoveSelectedRowAssignFromDatasourceResult.Deleted;
            }
            catch (Dratara.Infrastructure.Data.Transaction.DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.DeleteFailed;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.DeleteFailed;
            }
        }

        /// <summary>
        /// Shows document presenter for selected access door.
        /// </summary>
        public override void ShowDocumentView()
        {
            int nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses an open presenter keyed by the door ID as a string (door 15 gives key "15"),
            // otherwise creates one. This happens outside the try, so failures here are not
            // caught.
            var presenter = viewPresenterManager.GetPresenterInstance<IAccessDoorMasterDetailsViewPresenter>(nodeId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IAccessDoorMasterDetailsViewPresenter>(nodeId.ToString());

            var proxy = Services.GetService<IServerProxy>();
            var accessDoorProxyService = proxy.GetService<IAccessDoorProxyService>();

            try
            {
                // The list item only supplies the caption. Any failure while loading it or showing
                // the view is kept in LastException, and the method returns without reporting it.
                var accessDoor = accessDoorProxyService.GetListItemById(nodeId);
                presenter.ShowView(ShowMode.Open,
                    new MasterDetailsViewParameters()
                    {
                        Id = nodeId,
                        ParametersType = MasterDetailsViewParametersType.View,
                        Caption = accessDoor.Name
                    }
                );
            }
            catch (Exception ex)
            {
                LastException = ex;
            }

        }

        /// <summary>
        /// Gets array of node images.
        /// </summary>
        /// <returns>array of node images</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the typed interface: the getter casts base.View and the setter
        /// stores the value in the base.
        /// </summary>
        public new IAccessPointAccessDoorTreeNodeAssignView View
        {
            get
            {
                return (IAccessPointAccessDoorTreeNodeAssignView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

         /// <summary>
         /// Refreshes through the current state before returning, so the caller gets whatever that
         /// update left in NodeData.
         /// </summary>
         public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        /// <summary>
        /// Returns the access point code rather than the access door one.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return Dratara.Racs.Domain.MainModule.Entities.SystemObject.AccessPoint;
            }
        }
    }
}
