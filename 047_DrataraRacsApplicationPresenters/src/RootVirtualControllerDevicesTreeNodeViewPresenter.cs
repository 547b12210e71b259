/*
 * Provides the shared behaviour for a virtual controller's device folder node. The folder node,
 * its device children and a newly added device are loaded through IDeviceService. Subclasses
 * supply the add dialog, the document view and the view type used for child nodes.
 * GetNodeDataFromDatasource also stores the controller's name in VirtualControllerName, which
 * subclasses put into their document view caption, so that caption depends on node data having
 * been loaded first. ModalAddingViewResult is set by AddDialogResultCallback, which subclasses
 * pass to their add dialogs. Server exceptions go to LastException and are returned as Fail.
 */
using System;
using System.Linq;
using Dratara.Application.Commands.ViewCommands;
using Dratara.Application.Language.Interfaces;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Commands.CommandsDomainModel;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// T is the concrete view type, and it is reported as the folder node's own ViewType.
    /// </summary>
    public abstract class RootVirtualControllerDevicesTreeNodeViewPresenter<T> : RootTreeNodeViewPresenter<T>, IRootVirtualControllerDevicesTreeNodeViewPresenter
        where T : IRootVirtualControllerDevicesTreeNodeView
    {
        /// <summary>
        /// Folder image keys: the plain key is used when the controller's physical resources are
        /// synchronized, the conflict key when they are not.
        /// </summary>
        private const string DEVICE_FOLDER_IMAGE_KEY = "hardware_resources";
        private const string DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";
        private const string DEVICE_IMAGE_KEY = "device";
        /// <summary>
        /// Key for child devices whose State is not Normal; the constructor maps it to the red
        /// cross special image.
        /// </summary>
        private const string DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY = "device_missing";

        /// <summary>
        /// Null until GetNodeDataFromDatasource has loaded the controller; subclasses format it
        /// into their document view caption.
        /// </summary>
        protected string VirtualControllerName;

        private readonly TreeNodeImage[] _usedNodeImages;
        protected AddViewDialogResult ModalAddingViewResult;

        /// <summary>
        /// Lets each subclass choose the view type of child device nodes, used both when listing
        /// children and when adding one.
        /// </summary>
        protected abstract Type GetVirtualControllerDeviceTreeNodeViewType();

        protected RootVirtualControllerDevicesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Device, AppearanceType.Folder),
                    Key = DEVICE_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Device, AppearanceType.Item),
                    Key = DEVICE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetSpecialImage(SpecialImage.RedCrossMark),
                    Key = DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Device, AppearanceType.FolderConflict),
                    Key = DEVICE_FOLDER_CONFLICT_IMAGE_KEY
                }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var deviceService = serverProxy.GetService<IDeviceService>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            try
            {
                var virtualControllerId = (int)View.GetNodeId();
                // Chooses the folder image below: synchronized gives DEVICE_FOLDER_IMAGE_KEY,
                // otherwise DEVICE_FOLDER_CONFLICT_IMAGE_KEY.
                var isSynchronized = deviceService.AreVirtualControllerPhysicalResourcesSynchronized(virtualControllerId);

                var virtualController = virtualControllerProxyService.GetById(virtualControllerId);

                // Stored before the device lookup, so the name is kept even if that lookup throws.
                VirtualControllerName = virtualController.Name;

                var devices = deviceService.GetByVirtualControllerId(virtualControllerId);

                // A null device list counts as 0 children.
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeResourcesText,
                    ChildNodesCount = devices != null ? devices.Count : 0,
                    Id = virtualControllerId,
                    ImageKey = isSynchronized ? DEVICE_FOLDER_IMAGE_KEY : DEVICE_FOLDER_CONFLICT_IMAGE_KEY,
                    ViewType = typeof(T)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return  GetDataFromDatasourceResult.Fail;
            }
        }

        protected void AddDialogResultCallback(object result)
        {
            ModalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var deviceService = serverProxy.GetService<IDeviceService>();

            try
            {
                // LastAddedRowId is set by the subclass add dialog on Save. The new device node
                // gets no children, the normal device image, and neither ParentIdentity nor
                // Entity.
                var device = deviceService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = device.Name.PrefixWith(device.ID),
                    ChildNodesCount = 0,
                    Id = device.ID,
                    ImageKey = DEVICE_IMAGE_KEY,
                    ViewType = GetVirtualControllerDeviceTreeNodeViewType()
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var deviceService = serverProxy.GetService<IDeviceService>();
            try
            {
                var virtualControllerId = (int)View.GetNodeId();
                // A null result makes ToList throw, and the catch turns that into Fail.
                var devices = deviceService.GetByVirtualControllerId(virtualControllerId).ToList();

                // Each device records the controller id as ParentIdentity and itself as Entity,
                // and its object count becomes ChildNodesCount. Any State other than Normal
                // selects the missing-device image.
                ChildNodesData = devices.ConvertAll(d => new TreeNodeData
                {
                    Caption = d.DisplayName.PrefixWith(d.ID),
                    ChildNodesCount = d.Objects.Count,
                    Id = d.ID,
                    ImageKey = d.State == State.Normal ? DEVICE_IMAGE_KEY : DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY,
                    ViewType = GetVirtualControllerDeviceTreeNodeViewType(),
                    ParentIdentity = virtualControllerId,
                    Entity = d
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region Members of IRootVirtualControllerDevicesTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View; both accessors cast, so reading or assigning a view of another type
        /// throws InvalidCastException.
        /// </summary>
        public new IRootVirtualControllerDevicesTreeNodeView View { get => (IRootVirtualControllerDevicesTreeNodeView)base.View; set => base.View = (IRootVirtualControllerDevicesTreeNodeView)value; }
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion Members of IRootVirtualControllerDevicesTreeNodeViewPresenter

        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.Device; }
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // Queried from the server on each read; true only when the configured sort field
                // is Name.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }
    }
}
