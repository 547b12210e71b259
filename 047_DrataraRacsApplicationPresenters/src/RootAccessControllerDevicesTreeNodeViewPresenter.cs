/*
 * Presents the folder node that groups the devices of one access controller in the navigation
 * tree. The node id read from the view is the controller id. GetNodeDataFromDatasource fetches the
 * controller, its device list and the synchronization flag to build the folder node, and it caches
 * the controller name. GetChildNodesDataFromDatasource builds one node per device and styles
 * devices with State 1 differently. ShowDocumentView opens a master-details list of the
 * controller's devices and puts the cached name in its caption, so node data must be loaded first.
 * Adding child nodes is not supported.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary> 
    /// Provides the presenting of root access controller devices tree node.
    /// </summary>
    public class RootAccessControllerDevicesTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootAccessControllerDevicesTreeNodeView>,
        IRootAccessControllerDevicesTreeNodeViewPresenter, IRootAccessControllerDevicesTreeNodeViewEvents
    {
        #region ' Constants '

        /// <summary>
        /// These keys tie ImageKey values to the images registered in _usedNodeImages. The folder
        /// uses the conflict key when physical resources are not synchronized. A device uses the
        /// missing key when its State is 1.
        /// </summary>
        private const string DEVICE_FOLDER_IMAGE_KEY = "hardware_resources";
        private const string DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";
        private const string DEVICE_IMAGE_KEY = "device";
        private const string DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY = "device_missing";

        #endregion

        #region ' Private fields '

        /// <summary>
        /// Only GetNodeDataFromDatasource sets this, and ShowDocumentView reads it for the document
        /// caption. It stays null until node data has loaded successfully.
        /// </summary>
        private String _accessControllerName;
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion

        #region ' Constructors '

        /// <summary> 
        /// Initializes a new instance of the <see cref="RootAccessControllerDevicesTreeNodeViewPresenter"/>
        /// class.
        /// </summary>
        /// <param name="services">An application services provider.</param>
        public RootAccessControllerDevicesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter. Every ImageKey used in NodeData or ChildNodesData appears
            // here so the view can resolve it. Three entries are raster images of object code 1054
            // with indexes 0 to 2, and the fourth is a special image.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Key = DEVICE_FOLDER_IMAGE_KEY,
                    Image = GetSystemImageService().GetRasterSystemObjectImage(1054, 1)
                },
                new TreeNodeImage 
                { 
                    Key = DEVICE_IMAGE_KEY, 
                    Image = GetSystemImageService().GetRasterSystemObjectImage(1054, 0)
                },
                new TreeNodeImage 
                { 
                    Key = DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY, 
                    Image = GetSystemImageService().GetSpecialImage(SpecialImage.DeviceMissing)
                },
                new TreeNodeImage 
                { 
                    Key = DEVICE_FOLDER_CONFLICT_IMAGE_KEY, 
                    Image = GetSystemImageService().GetRasterSystemObjectImage(1054, 2)
                }

            };
        }

        #endregion

        #region IBaseTreeNodeViewPresenter Members

        /// <see cref="IBaseTreeNodeViewPresenter.GetNodeDataFromDatasource"/>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Services are resolved outside the try block, so a failure here reaches the caller
            // instead of producing an Error result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IDeviceService deviceService = serverProxy.GetService<IDeviceService>();
            IAccessControllerProxyService accessControllers = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                int accessControllerId = (int)View.GetNodeId();
                // This flag picks the folder image: true gives the plain folder key, false gives
                // the conflict key.
                bool physicalResourcesSynchronized = deviceService.ArePhysicalResourcesSynchronized(accessControllerId);
                AccessController accessController = accessControllers.GetById(accessControllerId);
                _accessControllerName = accessController.Name;
                var query = deviceService.GetByAccessControllerId(accessControllerId);
                // A null device list gives a child count of 0 rather than an exception.
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeResourcesText,
                    ChildNodesCount = (query == null) ? 0 : query.Count,
                    Id = accessControllerId,
                    ImageKey = physicalResourcesSynchronized ? DEVICE_FOLDER_IMAGE_KEY : DEVICE_FOLDER_CONFLICT_IMAGE_KEY,
                    ViewType = typeof(IRootAccessControllerDevicesTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The exception is kept for the caller, which otherwise sees only the Error
                // result.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <see cref="IBaseTreeNodeViewPresenter.ShowModalAddingView()"/>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // Devices cannot be added under this node, so both add operations throw.
            throw new NotSupportedException();
        }

        /// <see cref="IBaseTreeNodeViewPresenter.AddChildNodeAndSelectIt()"/>
        public override void AddChildNodeAndSelectIt()
        {
            throw new NotSupportedException();
        }

        /// <see cref="IBaseTreeNodeViewPresenter.ShowDocumentView()"/>
        public override void ShowDocumentView()
        {
            int accessControllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An existing presenter is looked up under a key built from the controller id (for id
            // 7, "7_Devices"). A new one is created only when none is found, so repeated opens for
            // the same controller reuse one presenter.
            IDeviceMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IDeviceMasterDetailsViewPresenter>("{0}_Devices".FormatWith(accessControllerId)) ??
                viewPresenterManager.CreatePresenterInstance<IDeviceMasterDetailsViewPresenter>("{0}_Devices".FormatWith(accessControllerId));

            presenter.ShowView(ShowMode.SingleInstance, new MasterDetailsViewParameters
            {
                ParametersType = MasterDetailsViewParametersType.Id,
                Id = accessControllerId,
                Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.DevicePlural)
            });
        }

        /// <see cref="IBaseTreeNodeViewPresenter.GetChildNodesDataFromDatasource"/>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // As in GetNodeDataFromDatasource, service lookup failures are not caught here.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IDeviceService deviceService = serverProxy.GetService<IDeviceService>();

            try
            {
                int accessControllerId = (int)View.GetNodeId();

                // There is no null check here, unlike GetNodeDataFromDatasource. A null result
                // throws inside the try and is reported as Error.
                List<Device> list = deviceService.GetByAccessControllerIdHierarchical(accessControllerId).ToList();

                // Each device node gets a child count of 1 and the controller id as its parent. A
                // device with State 1 gets the missing image, an italic strikeout font and a
                // colour from RacsSystemColors, with both Use flags true. Any other state gets the
                // device image, a regular font, black and both Use flags false.
                ChildNodesData = list.ConvertAll(
                    device => new TreeNodeData
                    {
                        Caption = device.DisplayName.PrefixWith(device.ID),
                        ChildNodesCount = 1,
                        Id = device.ID,
                        ImageKey = (device.State != 1) ? DEVICE_IMAGE_KEY : DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY,
                        ViewType = typeof(IDeviceTreeNodeView),
                        ParentIdentity = accessControllerId,
                        Entity = device,
                        UseFontStyle = (device.State == 1),
                        FontStyle = (device.State == 1) ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                        UseForeColor = (device.State == 1),
                        ForeColor = (device.State == 1) ? RacsSystemColors.GetFor(MiscColors.ExistingOnPhysicalSide) : Color.Black

                    }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <see cref="IBaseTreeNodeViewPresenter.GetUsedNodeImages"/>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // The same array instance is returned on every call, so all callers share it.
            return _usedNodeImages;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// This hides the base View with a typed accessor. The getter casts, so a base view of any
        /// other type throws InvalidCastException.
        /// </summary>
        public new IRootAccessControllerDevicesTreeNodeView View
        {
            get { return (IRootAccessControllerDevicesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IRootAccessControllerDevicesTreeNodeViewPresenterActions Members

        /// <see cref="IRootAccessControllerDevicesTreeNodeViewPresenterActions.GetNodeData"/>
        public TreeNodeData GetNodeData()
        {
            // NodeData is returned after the current state's update call, so it holds whatever
            // that refresh left in it.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region Public Properties

        /// <see cref="ISystemObject.SystemObjectCode"/>
        public override short SystemObjectCode
        {
            get
            {
                // This is the same code passed for the raster images in the constructor.
                return 1054;
            }
        }

        #endregion

        #region ' Protected methods '

        /// <summary>
        /// Determines if the tree nodes of the controllers devices
        /// should be sorted by caption.
        /// </summary>
        /// <value><c>true</c> 
        /// if the node childs should be sorted by their captions.</value>
        protected override bool SortChildsByCaption
        {
            get
            {
                // The setting is fetched from the server on every read, so a changed sort setting
                // applies without recreating the presenter. Any value other than SortedByName
                // turns off caption sorting.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.SortedByName;
            }
        }

        #endregion
    }
}
