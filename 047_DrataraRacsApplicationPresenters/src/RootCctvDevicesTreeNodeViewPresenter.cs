/*
 * Supplies the root folder node of the navigation tree that lists CCTV devices, loading its own
 * node data, its children and their images from the CCTV device proxy service reached through the
 * server proxy. Data loads catch any exception into LastException and report ERROR instead of
 * throwing. Adding a device goes through ShowModalAddingView, which records the dialog outcome and
 * the new row id, and then AddChildNodeAndSelectIt, which fetches that row by LastAddedRowId and
 * builds its node data before the base class inserts it. Update reuses that same path when
 * notified that a device was added. The node also opens the device master-details document and a
 * configuration synchronization dialog for object code 1064.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCctvDevicesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootCctvDevicesTreeNodeView>,
                                                        IRootCctvDevicesTreeNodeViewPresenter, IRootCctvDevicesTreeNodeViewEvents

    {
        #region Constans (2)

        /// <summary>
        /// Both image keys hold the same string, so either key resolves to the same entry lookup
        /// value.
        /// </summary>
        private const string CCTV_DEVICE_FOLDER = "camera";
        private const string CCTV_DEVICE = "camera";
        #endregion Constans

        #region Fields (2)

        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages; the keys match
        /// the ImageKey values set on every node built here.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read right after ShowDialog returns, so the
        /// callback must have run by then for the value to be current.
        /// </summary>
        private AddViewDialogResult      _modalAddingViewResult;

        #endregion Fields

        #region Constructors (1)

        public RootCctvDevicesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                    {
                        // Both entries use the raster image for code 1064, the same code that
                        // SystemObjectCode returns.
                        Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1064),
                        Key   = CCTV_DEVICE_FOLDER
                    },
                    new TreeNodeImage
                    {
                        Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1064),
                        Key   = CCTV_DEVICE
                    }
                };

        }

        #endregion Constructors

        #region Methods (8)

        /// <summary>
        /// Builds the folder's own node with a null Id and a child count equal to the device count,
        /// so 5 stored devices give ChildNodesCount 5.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy   = Services.GetService<IServerProxy>();
            var cctvDevicesService = serverProxy.GetService<ICctvDeviceProxyService>();


            // The service lookups sit outside the try, so a failure there propagates to the caller
            // instead of reaching LastException.
            try
            {
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.CctvDevicePlural,
                                   ChildNodesCount = cctvDevicesService.Count(),
                                   Id              = null,
                                   ImageKey        = CCTV_DEVICE_FOLDER,
                                   ViewType        = typeof(IRootCctvDevicesTreeNodeView)
                               };

                // If Count throws, the initializer never completes and NodeData keeps its previous
                // value.
                return GetDataFromDatasourceResult.SUCCESS;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.ERROR;
            }
        }

        public override bool IsSelectedAddAbleNode() => true;

        /// <summary>
        /// Only a SUCCESS result copies the new row id into LastAddedRowId; on any other result
        /// LastAddedRowId keeps its earlier value.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter        = presenterManager.CreatePresenterInstance<ICctvDeviceAddViewPresenter>();

            presenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.SUCCESS)
            {
               LastAddedRowId = presenter.AddedRowId;
            }
           
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // A result that is not an AddViewDialogResult makes this cast throw
            // InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy   = Services.GetService<IServerProxy>();
            var cctvDevicesService = serverProxy.GetService<ICctvDeviceProxyService>();

            try
            {
                // Loads the device whose id ShowModalAddingView or Update stored in
                // LastAddedRowId.
                CctvDevice device = cctvDevicesService.GetById(LastAddedRowId);

                // The new device's data is placed in NodeData before the base call; the caption is
                // the name prefixed with the ID, and the child count starts at 0.
                NodeData = new TreeNodeData
                               {
                                   Caption         = device.Name.PrefixWith(device.ID),
                                   ChildNodesCount = 0,
                                   Id              = device.ID,
                                   ImageKey        = CCTV_DEVICE,
                                   ViewType        = typeof(ICctvDeviceTreeNodeView)
                               };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // The method returns nothing, so a failed lookup or insert shows only through
                // LastException.
                LastException = e;
            }
        }

        public override void ShowDocumentView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();

            // Reuses a master-details presenter that the manager already holds and creates one
            // only when none exists.
            ICctvDeviceMasterDetailsViewPresenter presenter = presenterManager.GetPresenterInstance<ICctvDeviceMasterDetailsViewPresenter>() ?? presenterManager.CreatePresenterInstance<ICctvDeviceMasterDetailsViewPresenter>();

            var viewParameters = new MasterDetailsViewParameters
                                     {
                                         Caption        = SystemObjectNames.CctvDevicePlural,
                                         ParametersType = MasterDetailsViewParametersType.ALL
                                     };

            presenter.ShowView(ShowMode.DOCUMENT, viewParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy   = Services.GetService<IServerProxy>();
            var cctvDevicesService = serverProxy.GetService<ICctvDeviceProxyService>();

            try
            {
                // Each device then costs a separate DeviceChannelsCount call, so 3 devices make 4
                // service calls in all, GetAll included.
                List<CctvDevice>             devices  = cctvDevicesService.GetAll().ToList();

                ChildNodesData = devices.ConvertAll(s => new TreeNodeData
                                                             {
                                                                 Caption         = s.Name.PrefixWith(s.ID),
                                                                 ChildNodesCount = cctvDevicesService.DeviceChannelsCount(s.ID),
                                                                 Id              = s.ID,
                                                                 ImageKey        = CCTV_DEVICE,
                                                                 ViewType        = typeof(ICctvDeviceTreeNodeView)
                                                             }).ToArray();

                return GetDataFromDatasourceResult.SUCCESS;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.ERROR;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages() => _usedNodeImages;

        #endregion Methods

        #region Properties (8)

        /// <summary>
        /// The getter casts base.View, so a view of another type stored through the base property
        /// throws InvalidCastException here.
        /// </summary>
        public new IRootCctvDevicesTreeNodeView View
        {
            set { base.View = value; }
            get { return (IRootCctvDevicesTreeNodeView)base.View; }
        }

        public TreeNodeData GetNodeData()
        {
            // Goes through the current state to refresh the view, while
            // GetNodeDataWithoutViewUpdate loads directly; both return NodeData whether or not the
            // load succeeded.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => 1064;

        /// <summary>A device added elsewhere (its list) while this folder is the current node is added under it.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            // Events other than Added are ignored.
            if (observableEventType == Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added)
            {
                LastAddedRowId = key;
                AddChildNodeAndSelectIt();
            }
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // The sort setting is read from the server each time this property is read; the
                // result is true only for CAPTION.
                var serverProxy = Services.GetService<IServerProxy>();

                var systemParameterService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField    = systemParameterService.GetNavigationTreeSortByField();

                return sortByField == SortByField.CAPTION;
            }
        }


        public void OnSendConfigurationDumpCommand()
        {
          ShowConfigurationSynchronizationDialogView();
        }

        public void ShowConfigurationSynchronizationDialogView()
        {
            // Exceptions from creating the presenter or showing the dialog are stored in
            // LastException; object type 1064 matches SystemObjectCode.
            try
            {                                
                var presenterManager = Services.GetService<IViewPresenterManager>();
                ISynchronizationMasterDetailsViewPresenter presenter = presenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();
                presenter.ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters
                {
                    ParametersType = ConfigSynchronizationViewParameterType.OBJECT,
                    ObjectType = 1064
                });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }
         
        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {            
        }


        #endregion Properties
    }
}
