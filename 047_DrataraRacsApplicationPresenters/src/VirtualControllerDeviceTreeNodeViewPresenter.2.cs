/*
 * Presents one device of a virtual controller as a node in a navigation tree. It loads the device
 * and its device objects through IDeviceService, obtained from the server proxy, into NodeData and
 * ChildNodesData. Each node gets an image key that must match one of the images registered in the
 * constructor. It also deletes the device, mapping each failure type to a result enum, and opens
 * modal edit, master-details and initialization dialogs. Failures are stored in LastException
 * rather than thrown, and the edit result travels from a dialog callback back to
 * ShowModalEditingView through a field.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Adding child nodes and the optimistic-concurrency view throw NotSupportedException, so this
    /// node only reads, edits, deletes and initializes an existing device.
    /// </summary>
    public class VirtualControllerDeviceTreeNodeViewPresenter : TreeNodeViewPresenter<IVirtualControllerDeviceTreeNodeView>,
        IVirtualControllerDeviceTreeNodeViewPresenter
    {
        /// <summary>
        /// Each key here must equal a Key in _usedNodeImages; an image key that is assigned to a
        /// node but not registered there has no matching image.
        /// </summary>
        private const string DEVICE_IMAGE_KEY = "device";
        private const string DEVICE_OBJECT_IMAGE_KEY = "device_object";
        private const string DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY = "device_missing";
        /// <summary>
        /// Despite the different wording, this key is registered for the virtual-controller
        /// terminal image, while the credential device-object key below is "device_object_cdi".
        /// </summary>
        private const string DEVICE_TERMINAL_IMAGE_KEY = "credential_data_input";
        private const string DEVICE_OBJECT_CDI_IMAGE_KEY = "device_object_cdi";
        private const string DEVICE_OBJECT_KBD_IMAGE_KEY = "device_object_keyboard";
        private const string DEVICE_OBJECT_IN_IMAGE_KEY = "input";
        private const string DEVICE_OBJECT_OUT_IMAGE_KEY = "output";
        private const string DEVICE_OBJECT_LCD_IMAGE_KEY = "display";
        private const string DEVICE_OBJECT_PWR_IMAGE_KEY = "power_supply";

        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView right after
        /// ShowDialog returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by GetNodeDataFromDatasource (null if the last lookup found no row). Other methods
        /// fetch the device again instead of reading this field.
        /// </summary>
        private Device _device;

        public VirtualControllerDeviceTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // All ten images are fetched from the system image service once per presenter, pairing
            // each image with the key the node-building code assigns.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The plain device image is the Normal-state variant. Devices in any other
                    // state use the deleted-device special image under the "device_missing" key.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypes.VirtualControllerDevice,
                        (byte)DeviceDataState.Normal),
                    Key = DEVICE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetSpecialImage(Dratara.Application.Services.Images.SpecialImage.DeletedDevice),
                    Key = DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetSpecialImage(Dratara.Application.Services.Images.SpecialImage.DeviceObject),
                    Key = DEVICE_OBJECT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypes.VirtualControllerTerminalImage),
                    Key = DEVICE_TERMINAL_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypes.DeviceObjectTerminalImage,
                        (byte)TerminalKind.Credential),
                    Key = DEVICE_OBJECT_CDI_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypes.DeviceObjectTerminalImage,
                        (byte)TerminalKind.PinPad),
                    Key = DEVICE_OBJECT_KBD_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypes.DeviceObjectInImage),
                    Key = DEVICE_OBJECT_IN_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypes.DeviceObjectOutImage),
                    Key = DEVICE_OBJECT_OUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypes.DeviceObjectDisplayImage),
                    Key = DEVICE_OBJECT_LCD_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypes.DeviceObjectPowerSupplyImage),
                    Key = DEVICE_OBJECT_PWR_IMAGE_KEY
                }
            };
        }

        #region TreeNodeViewPresenter Members

        /// <summary>
        /// Looks up the device by the view's node id. On success it fills NodeData and returns
        /// Successfull, returns RowWithGivenIdDoesNotExist when the service returns null, and
        /// records any exception in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The device service is resolved on each call through the server proxy, not cached in
            // a field.
            var serverProxy = Services.GetService <Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();
            try
            {
                var id = (int)View.GetNodeId();
                _device = service.GetById(id);
                // Only a non-null device overwrites NodeData; when the row is missing, the
                // previous NodeData stays as it was.
                if (_device != null)
                {
                    // ChildNodesCount counts every entry in Objects, while
                    // GetChildNodesDataFromDatasource lists only objects of the six kinds it
                    // queries. The image is "device" when State equals DeviceState.Normal and
                    // "device_missing" for any other state.
                    NodeData = new TreeNodeData
                    {
                        Caption = _device.DisplayName.PrefixWith(_device.ID),
                        ChildNodesCount = _device.Objects.Count,
                        Id = _device.ID,
                        ImageKey = (_device.State == (byte)DeviceState.Normal) ? DEVICE_IMAGE_KEY : DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY,
                        ViewType = typeof(IVirtualControllerDeviceTreeNodeView),
                        Entity = _device
                    };
                    return GetDataFromDatasourceResult.Successfull;
                }
                else
                    return GetDataFromDatasourceResult.RowWithGivenIdDoesNotExist;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller to inspect; the method itself never throws
                // past this point.
                LastException = ex;
                return GetDataFromDatasourceResult.ExceptionOccurred;
            }
        }

        /// <summary>
        /// Re-reads the device by node id and deletes it, passing DeleteWithAutoUnlink from the
        /// base class. Each known failure type maps to its own result value.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();
            try
            {
                var id = (int)View.GetNodeId();
                var device = service.GetById(id);
                if (device != null)
                {
                    // LastDeletedRowId is set only after Delete returns, so any exception leaves
                    // it unchanged.
                    service.Delete(device, DeleteWithAutoUnlink);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Successfull;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.RowWithGivenIdDoesNotExist;
            }
            catch (OptimisticConcurrencyException ex)
            {
                // The specific catches must stay above the general Exception catch; otherwise
                // these three failures would all be reported as ExceptionOccurred.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyErrorOccurred;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionErrorOccurred;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsErrorOccurred;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ExceptionOccurred;
            }
        }

        /// <summary>
        /// Performs no deletion and returns ExceptionOccurred on every call, without setting
        /// LastException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ExceptionOccurred;
        }



        /// <summary>
        /// Devices are not added from this node, so the adding view is unsupported.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Unsupported for the same reason as ShowModalAddingView.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Shows a yes/no confirmation with the localized device-delete text. A confirmation maps
        /// to Positive and anything else to Negative.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(
                    DeleteObjectConfirmMessagesLocalization.DeviceDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Positive;
            else
                return AcceptQueryMessageDialogResult.Negative;
        }



        /// <summary>
        /// Opens the device edit dialog for the node id. LastUpdatedRowId is set only when the
        /// dialog reports Positive.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A new edit presenter is created on every call, keyed by the id as a string, instead
            // of reusing an existing instance.
            var presenter = viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceEditViewPresenter>(id.ToString());

            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters
            {
                Id = id
            });

            // This reads the value stored by EditDialogResultCallback. It reflects this dialog
            // only if ShowDialog invokes the callback before returning; otherwise the value from
            // an earlier call, or the enum default, is returned.
            if (_modalEditingViewResult == EditViewDialogResult.Positive)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        /// <summary>
        /// The cast assumes the dialog passes an EditViewDialogResult; any other object type throws
        /// InvalidCastException here.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Concurrency conflicts are not resolved through a view for this node.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Opens the device's master-details view modally, with a caption combining the owning
        /// controller's name and the device name.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            
            // The master-details presenter is keyed by device id, so an existing presenter for
            // that device is reused, and one is created only when none exists.
            var presenter =
                viewPresenterManager.GetPresenterInstance<IRacsNetDeviceMasterDetailsViewPresenter>(id.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceMasterDetailsViewPresenter>(id.ToString());

            var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {
                // If GetById returns null, reading the device's members throws. The exception is
                // only recorded in LastException, and no view is shown.
                var device = service.GetById(id);
                var controllerName = GetControllerName(device, virtualControllerProxyService);
                // Example: controller "Ctrl" and device "Reader1" give the caption "Ctrl_Reader1".
                // Without a controller name the caption becomes "_Reader1".
                presenter.ShowView(ShowMode.Modal, new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.VirtualControllerDevice,
                    Id = id,
                    
                    Caption = "{0}_{1}".FormatWith(controllerName, device.DisplayName)
                });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Returns the empty string when the device has no VirtualControllerID or the proxy service
        /// finds no controller for it; otherwise returns the controller's Name.
        /// </summary>
        private static string GetControllerName(Device device, IVirtualControllerProxyService virtualControllerProxyService)
        {
            var controllerName = string.Empty;
            // The controller lookup is skipped entirely when the id is null, so no service call is
            // made.
            if (device.VirtualControllerID.HasValue)
            {
                var controller = virtualControllerProxyService.GetById(device.VirtualControllerID.Value);
                if(controller != null)
                    controllerName = controller.Name;
            }

            return controllerName;
        }

        /// <summary>
        /// Builds child nodes for the device's objects with one service call per kind, six in all.
        /// The resulting ChildNodesData is an array, possibly empty, and any exception is recorded
        /// in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();
            try
            {
                int deviceId = (int)View.GetNodeId();
                // Lists are fetched in the order PowerSupply, Display, In, PinPad, Out,
                // Credential, but they are appended below in a different order.
                var objectsPWR = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)DeviceObjectKind.PowerSupply));
                var objectsDIS = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)DeviceObjectKind.Display));
                var objectsIN = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)DeviceObjectKind.In));
                var objectsPP = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)DeviceObjectKind.PinPad));
                var objectsOUT = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)DeviceObjectKind.Out));
                var objectsCDI = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)DeviceObjectKind.Credential));

                // Children are appended in the order Display, Credential, PinPad, Out, In,
                // PowerSupply, and each node carries the device id as ParentIdentity. Any
                // reordering by caption depends on SortChildsByCaption.
                var tns = new List<TreeNodeData>();
                // Every child is a leaf (ChildNodesCount 0) shown with IDeviceObjectTreeNodeView.
                // Its caption is built from the object's DisplayName and ID through PrefixWith.
                tns.AddRange(objectsDIS.ConvertAll(dvo =>
                     new TreeNodeData
                     {
                         Caption = dvo.DisplayName.PrefixWith(dvo.ID),
                         ChildNodesCount = 0,
                         Id = dvo.ID,
                         ImageKey = GetChildNodeImageKey(dvo),
                         ViewType = typeof(IDeviceObjectTreeNodeView),
                         ParentIdentity = deviceId,
                         Entity = dvo,
                     })
                    );

                tns.AddRange(objectsCDI.ConvertAll(dvo =>
                     new TreeNodeData
                     {
                         Caption = dvo.DisplayName.PrefixWith(dvo.ID),
                         ChildNodesCount = 0,
                         Id = dvo.ID,
                         ImageKey = GetChildNodeImageKey(dvo),
                         ViewType = typeof(IDeviceObjectTreeNodeView),
                         ParentIdentity = deviceId,
                         Entity = dvo,
                     })
                    );

                tns.AddRange(objectsPP.ConvertAll(dvo =>
                      new TreeNodeData
                      {
                          Caption = dvo.DisplayName.PrefixWith(dvo.ID),
                          ChildNodesCount = 0,
                          Id = dvo.ID,
                          ImageKey = GetChildNodeImageKey(dvo),
                          ViewType = typeof(IDeviceObjectTreeNodeView),
                          ParentIdentity = deviceId,
                          Entity = dvo,
                      })
                 );

                tns.AddRange(objectsOUT.ConvertAll(dvo =>
                         new TreeNodeData
                         {
                             Caption = dvo.DisplayName.PrefixWith(dvo.ID),
                             ChildNodesCount = 0,
                             Id = dvo.ID,
                             ImageKey = GetChildNodeImageKey(dvo),
                             ViewType = typeof(IDeviceObjectTreeNodeView),
                             ParentIdentity = deviceId,
                             Entity = dvo
                         })
                    );

                tns.AddRange(objectsIN.ConvertAll(dvo =>
                         new TreeNodeData
                         {
                             Caption = dvo.DisplayName.PrefixWith(dvo.ID),
                             ChildNodesCount = 0,
                             Id = dvo.ID,
                             ImageKey = GetChildNodeImageKey(dvo),
                             ViewType = typeof(IDeviceObjectTreeNodeView),
                             ParentIdentity = deviceId,
                             Entity = dvo
                         })
                    );

                tns.AddRange(objectsPWR.ConvertAll(dvo =>
                         new TreeNodeData
                         {
                             Caption = dvo.DisplayName.PrefixWith(dvo.ID),
                             ChildNodesCount = 0,
                             Id = dvo.ID,
                             ImageKey = GetChildNodeImageKey(dvo),
                             ViewType = typeof(IDeviceObjectTreeNodeView),
                             ParentIdentity = deviceId,
                             Entity = dvo
                         })
                    );

                // ChildNodesData is replaced only after all six queries succeed; an exception in
                // any of them leaves the previous array in place.
                ChildNodesData = tns.ToArray();
                return GetDataFromDatasourceResult.Successfull;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ExceptionOccurred;
            }
        }

        /// <summary>
        /// Chooses a child image from the object's state and kind. For example, a Normal Out object
        /// gets "output", and an Out object in any other state gets "device_missing".
        /// </summary>
        private string GetChildNodeImageKey(DeviceObject deviceObject)
        {
            // The if/else spans the two whole switch statements. A kind outside the six listed
            // falls through either switch to the final return.
            if(deviceObject.State == (byte)DeviceObjectState.Normal)
            switch (deviceObject.ObjectKind)
            {
                case (byte)DeviceObjectKind.In:
                    return DEVICE_OBJECT_IN_IMAGE_KEY;
                case (byte)DeviceObjectKind.Out:
    				return DEVICE_OBJECT_OUT_IMAGE_KEY;
                case (byte)DeviceObjectKind.Credential:
					return DEVICE_OBJECT_CDI_IMAGE_KEY;
                case (byte)DeviceObjectKind.PinPad:
					return DEVICE_OBJECT_KBD_IMAGE_KEY;
                case (byte)DeviceObjectKind.Display:
					return DEVICE_OBJECT_LCD_IMAGE_KEY;
                case (byte)DeviceObjectKind.PowerSupply:
					return DEVICE_OBJECT_PWR_IMAGE_KEY;
            }
            else
                switch (deviceObject.ObjectKind)
                {
                    // In a non-Normal state, all six known kinds share the deleted-device image.
                    case (byte)DeviceObjectKind.In:
                    case (byte)DeviceObjectKind.Out:
                    case (byte)DeviceObjectKind.Credential:
                    case (byte)DeviceObjectKind.PinPad:
                    case (byte)DeviceObjectKind.Display:
                    case (byte)DeviceObjectKind.PowerSupply:
                        return DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY;
                }

            // Reached for any ObjectKind not matched above, in either state, and yields the
            // credential device-object image.
            return DEVICE_OBJECT_CDI_IMAGE_KEY;
        }

        /// <summary>
        /// Returns the same array instance on every call, so changes made by a caller affect this
        /// presenter's images.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// A node counts as deletable exactly when its device still exists. Any exception during
        /// the lookup yields false instead of propagating.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();
            try
            {
                var id = (int)View.GetNodeId();
                var device = service.GetById(id);
                return device != null;
            }
            catch
            {
                // A failed lookup is treated as "not deletable", and the exception is not stored.
                return false;
            }
        }

        #endregion

        #region IVirtualControllerDeviceTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the typed interface. The getter casts, so a base View of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IVirtualControllerDeviceTreeNodeView View
        {
            get { return (IVirtualControllerDeviceTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Refreshes through the current state before returning NodeData, which
        /// GetNodeDataFromDatasource fills in this class.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        /// <summary>
        /// Identifies this node's object type as VirtualControllerDevice in the system object type
        /// codes.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return ((short)SystemObjectTypes.VirtualControllerDevice);
            }
        }

        /// <summary>
        /// Asks the server for the navigation-tree sort field on every read, returning true only
        /// when it is SortByField.Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                // No exception handling here, so a failing service call propagates to whatever
                // reads the property.
                var navTreeSortedBy = systemParametersService.GetNavigationTreeSortByField();
                return navTreeSortedBy == SortByField.Name;
            }
        }

        /// <summary>
        /// Unlinking related objects is never offered for this node type.
        /// </summary>
        public override bool AllowUnlinkRelatedObjects => false;


        /// <summary>
        /// Opens the device initialization dialog for the node id. Any exception is recorded in
        /// LastException.
        /// </summary>
        public void OnInitializeCommand()
        {
            try
            {
                var id = (int)View.GetNodeId();
                var viewPresenterManager = Services.GetService<IViewPresenterManager>();
         
                // The initialization presenter is keyed by null, so one instance is shared across
                // devices, and the device id travels only in the parameters.
                var presenter = 
                                viewPresenterManager.GetPresenterInstance<IRacsNetDeviceInitializationViewPresenter>(null) ??
                                viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceInitializationViewPresenter>(null);

                // When the dialog reports back, DeviceInitializationDialogResultCallback refreshes
                // this node's view.
                presenter.ShowDialog(DeviceInitializationDialogResultCallback, new RacsNetDeviceInitializationViewParameters(id));
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Ignores the result value and always calls UpdateNodeView, so the node is refreshed
        /// whatever the dialog outcome.
        /// </summary>
        private void DeviceInitializationDialogResultCallback(object result)
        {
            base.UpdateNodeView();
        }
    }
}
