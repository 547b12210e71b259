/*
 * Presents one device node of a navigation tree and handles its data loading, deletion, child
 * listing and the dialogs opened from it, for a view type T that must implement
 * IVirtualControllerDeviceTreeNodeView. Each data method reads the node ID from View, fetches an
 * IDeviceService through the server proxy, and turns the fetched entities into TreeNodeData
 * records: NodeData for the node itself and ChildNodesData for its subdevices and device objects.
 * Errors are not rethrown; they are stored in LastException and reported as result codes. Each
 * ImageKey a TreeNodeData receives is one of the keys of the image table built once in the
 * constructor and returned by GetUsedNodeImages. Adding children and the optimistic concurrency
 * dialog are rejected with NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Prezenter korensnog èvora u stablu koji corespondira virtuelnim uredjajima u šemi instalacije. 
    /// </summary>
    /// <typeparam name="T"><see cref="Dratara.Racs.Application.Views.TreeView.IVirtualControllerDeviceTreeNodeView"/> tip pogleda</typeparam>
    public abstract class VirtualControllerDeviceTreeNodeViewPresenter<T> : TreeNodeViewPresenter<T>, IVirtualControllerDeviceTreeNodeViewPresenter
        where T : IVirtualControllerDeviceTreeNodeView
    {
        /// <summary>
        /// Image keys tie each TreeNodeData.ImageKey to an entry in _usedNodeImages; a key used on
        /// a node but missing from that table would have no image registered for it.
        /// </summary>
        private const string DEVICE_IMAGE_KEY = "device";
        private const string DEVICE_OBJECT_IMAGE_KEY = "device_object";
        /// <summary>
        /// Shared by devices and every device object kind whose State is not Existing, so all of
        /// them get one common image.
        /// </summary>
        private const string DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY = "device_missing";
        private const string DEVICE_TERMINAL_IMAGE_KEY = "credential_data_input";
        private const string DEVICE_OBJECT_CDI_IMAGE_KEY = "device_object_cdi";
        /// <summary>
        /// Same system object code as the CDI key below, but with the Online icon state instead of
        /// Normal, which gives keyboard objects a different image.
        /// </summary>
        private const string DEVICE_OBJECT_KBD_IMAGE_KEY = "device_object_keyboard";
        private const string DEVICE_OBJECT_IN_IMAGE_KEY = "input";
        private const string DEVICE_OBJECT_OUT_IMAGE_KEY = "output";
        private const string DEVICE_OBJECT_LCD_IMAGE_KEY = "display";
        private const string DEVICE_OBJECT_PWR_IMAGE_KEY = "power_supply";

        /// <summary>
        /// Holds the last result passed to EditDialogResultCallback; it keeps its previous value
        /// until that callback runs again.
        /// </summary>
        protected EditViewDialogResult ModalEditingViewResult;

        /// <summary>
        /// Built once in the constructor and returned as the same array on every GetUsedNodeImages
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Overwritten on each GetNodeDataFromDatasource call, including with null when the device
        /// is not found.
        /// </summary>
        private Device _device;

        #region Constructor(s)

        /// <summary>
        /// Loads every node image up front from the system image service so that image lookups by
        /// key need no further service calls; each image is cast to System.Drawing.Image.
        /// </summary>
        public VirtualControllerDeviceTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                                  {
                new TreeNodeImage
                    {
                        // The system object code here is the same value SystemObjectCode returns
                        // for this presenter.
                        Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1054,
                                                                                           (byte) IconStates.Normal),
                        Key = DEVICE_IMAGE_KEY
                    }, 
                    new TreeNodeImage
                    {
                        Image = (Image) GetSystemImageService().GetSpecialImage(SpecialImage.NotExistingOnPhysicalSide),
                        Key = DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY
                    },
                    new TreeNodeImage
                        {
                            Image = (Image) GetSystemImageService().GetSpecialImage(SpecialImage.UserModifiedRecord),
                            Key = DEVICE_OBJECT_IMAGE_KEY
                        }, 
                    new TreeNodeImage
                        {
                            Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1043),
                            Key = DEVICE_TERMINAL_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image =
                                (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1055,
                                                                                           (byte) IconStates.Normal),
                            Key = DEVICE_OBJECT_CDI_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image =
                                (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1055,
                                                                                           (byte) IconStates.Online),
                            Key = DEVICE_OBJECT_KBD_IMAGE_KEY
                        },
                        
                        new TreeNodeImage
                        {
                            Image=(Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1049),
                            Key = DEVICE_OBJECT_IN_IMAGE_KEY
                        },
                     new TreeNodeImage
                     {
                         Image=(Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1050),
                         Key = DEVICE_OBJECT_OUT_IMAGE_KEY
                     },
                     new TreeNodeImage
                     {
                         Image=(Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1091),
                         Key = DEVICE_OBJECT_LCD_IMAGE_KEY
                     },
                    new TreeNodeImage
                        {
                            Image=(Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1083),
                            Key = DEVICE_OBJECT_PWR_IMAGE_KEY
                        }
                };
        }

        #endregion Constructor(s)

        /// <summary>
        /// Reloads this node's device by the view's node ID and rebuilds NodeData from it. Success
        /// means NodeData is fresh; a missing device or an exception leaves NodeData as it was.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();

            try
            {
                // The node ID is cast to int before the lookup, so it must be an ID that fits in
                // int or the cast throws and the method returns Error.
                var identity = (int)View.GetNodeId();

                _device = service.GetById(identity);
                if (_device != null)
                {
                    // Child count comes only from the device's Objects collection; a device whose
                    // State is anything other than Existing gets the shared missing-device image.
                    NodeData = new TreeNodeData
                    {
                        Caption = _device.DisplayName.PrefixWith(_device.ID),
                        ChildNodesCount = _device.Objects.Count,
                        Id = _device.ID,
                        ImageKey = _device.State == RacsItemState.Existing
                            ? DEVICE_IMAGE_KEY
                            : DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY,
                        ViewType = typeof(T),
                        Entity = _device

                    };

                    return GetDataFromDatasourceResult.Success;
                }

                // A device that no longer exists is reported as changed or deleted by another user
                // rather than as a general error.
                return GetDataFromDatasourceResult.Error_UpdatedOrDeletedByAnotherUser;
            }
            catch (Exception x)
            {
                // Every exception, including one from the cast or the lookup, ends here and is
                // kept in LastException for the caller to inspect.
                LastException = x;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Deletes the device behind this node. The device is looked up first so that a missing
        /// record gives its own result code instead of reaching Delete.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();

            try
            {
                var identity = (int)View.GetNodeId();

                var device = service.GetById(identity);

                if (device != null)
                {
                    // DeleteWithAutoUnlink comes from the base presenter and is passed through
                    // unchanged; the third argument is always false here.
                    service.Delete(device, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is set only after Delete returns without throwing, so a
                    // failed delete never records the ID.
                    LastDeletedRowId = identity;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    // Not found is reported with the result code that this file uses for a missing
                    // device.
                    return DeleteSelectedRowDataFromDatasourceResult.Virtual_Controller_Proxy_Does_Not_Exist;
                }
            }
            catch (OptimisticConcurrencyException lrx)
            {
                LastException = lrx;
                return DeleteSelectedRowDataFromDatasourceResult.Error_UpdatedOrDeletedByAnotherUser;
            }
            catch (DatabaseDeleteTransactionException dbTransExc)
            {
                LastException = dbTransExc;
                return DeleteSelectedRowDataFromDatasourceResult.Cannot_Delete;
            }
            catch (UnlinkRelatedObjectsException ulnkRelX)
            {
                LastException = ulnkRelX;
                return DeleteSelectedRowDataFromDatasourceResult.Cannot_Unlink;
            }
            catch (Exception x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Always reports Success for this node type and makes no service call.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
        }

        /// <summary>
        /// Devices cannot be added from this node; any caller gets NotSupportedException.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Asks the user to confirm with the localized device delete text; a true answer from
        /// QueryConfirmation maps to Yes, anything else to No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.DeviceDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes
                : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Used as a dialog callback; the incoming object is cast to EditViewDialogResult, so a
        /// value of another type throws InvalidCastException here.
        /// </summary>
        protected void EditDialogResultCallback(Object result)
        {
            ModalEditingViewResult = (EditViewDialogResult)result;
        }


        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Opens the device's master-details view without blocking. The presenter is keyed by the
        /// device ID as a string, so reopening the same device reuses the instance already
        /// registered under that key and creates one only when none exists.
        /// </summary>
        public override void ShowDocumentView()
        {
            var identity = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // This lookup is outside the try block, so an exception from the presenter manager
            // reaches the caller instead of LastException.
            var presenter = viewPresenterManager.GetPresenterInstance<IRacsNetDeviceMasterDetailsViewPresenter>(identity.ToString()) ??
                            viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceMasterDetailsViewPresenter>(identity.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var deviceService = serverProxy.GetService<IDeviceService>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {
                var device = deviceService.GetById(identity);
                // If the device is not found, reading its fields throws a NullReferenceException
                // that the catch below stores in LastException, and no view is shown.
                var deviceControllerName = GetControllerName(device, virtualControllerProxyService);

                // The caption joins the controller name and the device display name with an
                // underscore, for example controller "C1" and device "Door" give "C1_Door"; with
                // no controller it starts with the underscore.
                presenter.ShowView(ShowMode.NonModal, new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.Id,
                    Id = identity,
                    Caption = "{0}_{1}".FormatWith(deviceControllerName, device.DisplayName)
                }, null);
            }
            catch (Exception x)
            {
                LastException = x;
            }
        }

        /// <summary>
        /// Returns the name of the device's virtual controller, or an empty string when the device
        /// has no VirtualControllerID or the controller lookup returns null.
        /// </summary>
        private static string GetControllerName(Device device,
            IVirtualControllerProxyService virtualControllerProxyService)
        {
            var deviceControllerName = string.Empty;

            if (device.VirtualControllerID!= null)
            {
                var deviceController = virtualControllerProxyService.GetById(device.VirtualControllerID.Value);

                if (deviceController != null)
                    deviceControllerName = deviceController.Name;
            }

            return deviceControllerName;
        }

        #region ITreeNodeViewPresenter Members
        
        /// <summary>
        /// Builds ChildNodesData for this device: subdevices first, then device objects grouped by
        /// kind in the order LCD, CDI, KBD, output, input, power. Each kind is fetched by its own
        /// service call, so a device with objects of all six kinds costs seven calls.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();

            try
            {
                var deviceId = (int)View.GetNodeId();

                // The service results are copied into List<T> so that ConvertAll can map them to
                // TreeNodeData below.
                var remoteSubdevices = new List<Device>(service.GetSubdevices(deviceId));

                var powerSupplyObjects = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Power));
                var lcdDeviceObjects = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.LCD));

                var inputDeviceObjects = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Input));
                var kbdInCredentialReaders = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.KBD));
                var outputDeviceObjects = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Output));
                var cdiInCredentialReaders = new List<DeviceObject>(service.GetDeviceObjectsByDeviceId(deviceId, (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.CDI));

                var nodesData = new List<TreeNodeData>();

                // Subdevices count both their objects and their own devices as children and use
                // the device tree node view type; only the Nonexistent state turns on italic and
                // strikeout, while any state other than Existing selects the missing image.
                nodesData.AddRange(remoteSubdevices.ConvertAll(subdevice =>
                                                               new TreeNodeData
                                                                   {
                                                                       Caption =
                                                                           subdevice.DisplayName.PrefixWith(
                                                                               subdevice.ID),
                                                                       ChildNodesCount = subdevice.Objects.Count + subdevice.Devices.Count,
                                                                       Id = subdevice.ID,
                                                                       ImageKey = subdevice.State == RacsItemState.Existing
                                                                                      ? DEVICE_IMAGE_KEY
                                                                                      : DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY,
                                                                       ViewType = typeof(IDeviceTreeNodeView),
                                                                       Entity = subdevice,
                                                                       UseFontStyle =
                                                                           subdevice.State ==
                                                                           RacsItemState.Nonexistent,
                                                                       FontStyle = subdevice.State ==
                                                                                   RacsItemState.Nonexistent
                                                                                       ? FontStyle.Italic | FontStyle.Strikeout
                                                                                       : FontStyle.Regular
                                                                   }));

                // Device objects are leaves with zero children and carry the parent device ID;
                // gray text is used only when ShouldUseForeColor is true, although ForeColor is
                // always set to gray.
                nodesData.AddRange(lcdDeviceObjects.ConvertAll(
                deviceObject => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(deviceObject),
                    ChildNodesCount = 0,
                    Id = deviceObject.ID,
                    ImageKey = GetChildNodeImageKey(deviceObject),
                    ViewType = typeof(IDeviceObjectTreeNodeView),
                    ParentIdentity = deviceId,
                    Entity = deviceObject,
                    UseFontStyle = deviceObject.State == RacsItemState.Nonexistent,
                    FontStyle = deviceObject.State == RacsItemState.Nonexistent ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = ShouldUseForeColor(deviceObject),
                    ForeColor=System.Drawing.Color.Gray
                }));

                // Same mapping as the LCD objects; only the source list differs.
                nodesData.AddRange(cdiInCredentialReaders.ConvertAll(
                deviceObject => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(deviceObject),
                    ChildNodesCount = 0,
                    Id = deviceObject.ID,
                    ImageKey = GetChildNodeImageKey(deviceObject),
                    ViewType = typeof(IDeviceObjectTreeNodeView),
                    ParentIdentity = deviceId,
                    Entity=deviceObject,
                    UseFontStyle = deviceObject.State == RacsItemState.Nonexistent,
                    FontStyle = deviceObject.State == RacsItemState.Nonexistent ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = ShouldUseForeColor(deviceObject),
                    ForeColor=System.Drawing.Color.Gray
                }));

                // Same mapping as above, applied to the keyboard objects.
                nodesData.AddRange(kbdInCredentialReaders.ConvertAll(
                deviceObject => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(deviceObject),
                    ChildNodesCount = 0,
                    Id = deviceObject.ID,
                    ImageKey = GetChildNodeImageKey(deviceObject),
                    ViewType = typeof(IDeviceObjectTreeNodeView),
                    ParentIdentity = deviceId,
                    Entity = deviceObject,
                    UseFontStyle = deviceObject.State == RacsItemState.Nonexistent,
                    FontStyle = deviceObject.State == RacsItemState.Nonexistent ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = ShouldUseForeColor(deviceObject),
                    ForeColor=System.Drawing.Color.Gray
                }));

                // Same mapping as above, applied to the output objects.
                nodesData.AddRange(outputDeviceObjects.ConvertAll(
                deviceObject => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(deviceObject),
                    ChildNodesCount = 0,
                    Id = deviceObject.ID,
                    ImageKey = GetChildNodeImageKey(deviceObject),
                    ViewType = typeof(IDeviceObjectTreeNodeView),
                    ParentIdentity = deviceId,
                    Entity = deviceObject,
                    UseFontStyle = deviceObject.State == RacsItemState.Nonexistent,
                    FontStyle = deviceObject.State == RacsItemState.Nonexistent ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = ShouldUseForeColor(deviceObject),
                    ForeColor=System.Drawing.Color.Gray
                }));

                // Same mapping as above, applied to the input objects.
                nodesData.AddRange(inputDeviceObjects.ConvertAll(
                deviceObject => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(deviceObject),
                    ChildNodesCount = 0,
                    Id = deviceObject.ID,
                    ImageKey = GetChildNodeImageKey(deviceObject),
                    ViewType = typeof(IDeviceObjectTreeNodeView),
                    ParentIdentity = deviceId,
                    Entity = deviceObject,
                    UseFontStyle = deviceObject.State == RacsItemState.Nonexistent,
                    FontStyle = deviceObject.State == RacsItemState.Nonexistent ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = ShouldUseForeColor(deviceObject),
                    ForeColor=System.Drawing.Color.Gray
                }));

                // Same mapping as above, applied to the power supply objects.
                nodesData.AddRange(powerSupplyObjects.ConvertAll(
                deviceObject => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(deviceObject),
                    ChildNodesCount = 0,
                    Id = deviceObject.ID,
                    ImageKey = GetChildNodeImageKey(deviceObject),
                    ViewType = typeof(IDeviceObjectTreeNodeView),
                    ParentIdentity = deviceId,
                    Entity = deviceObject,
                    UseFontStyle = deviceObject.State == RacsItemState.Nonexistent,
                    FontStyle = deviceObject.State == RacsItemState.Nonexistent ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = ShouldUseForeColor(deviceObject),
                    ForeColor=System.Drawing.Color.Gray
                }));

                // ChildNodesData is replaced only when every query succeeded; after an exception
                // the previous child list stays in place.
                ChildNodesData = nodesData.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception x)
            {
                LastException = x;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Derived presenters may override this to decide when a device object's text is shown in
        /// gray; by default that happens when the object is assigned to another object.
        /// </summary>
        protected virtual bool ShouldUseForeColor(DeviceObject deviceObject)
        {
            return deviceObject.AssignedToObject; 
        }

        /// <summary>
        /// Builds an object's caption from its display name prefixed with its ID and, when the
        /// object is used in a function, appends the localized marker in parentheses, for example
        /// "Input 3 (text)".
        /// </summary>
        private string GetChildNodeCaption(DeviceObject deviceObject)
        {
            var caption = deviceObject.DisplayName.PrefixWith(deviceObject.ID);

            if (deviceObject.UsedInFunction)
                caption += " (" + AccessConfigurationTreeViewLocalization.ObjectUsedText + ")";

            return caption;
        }

        /// <summary>
        /// Picks an image key from the object's kind and state. Existing objects get the key for
        /// their kind; any other state maps each of the six known kinds to the missing image. A
        /// kind outside these six falls through to the CDI key, in either state.
        /// </summary>
        private string GetChildNodeImageKey(DeviceObject deviceObject)
        {
            if (deviceObject.State == RacsItemState.Existing)
            {
                switch (deviceObject.ObjectKind)
                {
                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Input:
                        return DEVICE_OBJECT_IN_IMAGE_KEY;

                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Output:
                        return DEVICE_OBJECT_OUT_IMAGE_KEY;

                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.CDI:
                        return DEVICE_OBJECT_CDI_IMAGE_KEY;

                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.KBD:
                        return DEVICE_OBJECT_KBD_IMAGE_KEY;

                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.LCD:
                        return DEVICE_OBJECT_LCD_IMAGE_KEY;

                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Power:
                        return DEVICE_OBJECT_PWR_IMAGE_KEY;
                }
            }else
            {
                switch (deviceObject.ObjectKind)
                {                  
                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Input:
                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Output:
                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.CDI:
                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.KBD:
                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.LCD:
                    case (byte)Dratara.Racs.Domain.MainModule.Entities.ObjectKind.Power:
                        return DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY;
                }
            }
            return DEVICE_OBJECT_CDI_IMAGE_KEY;
        }

        /// <summary>
        /// Returns the same array instance every time, so a caller that changes its entries also
        /// changes what later callers get.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }


        /// <summary>
        /// The node counts as deletable only while its device can still be loaded; any exception,
        /// including from the ID cast, is swallowed and gives false.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IDeviceService>();

            try
            {
                var identity = (int)View.GetNodeId();

                var device = service.GetById(identity);

                return device != null;
            }
            catch
            {
                return false;
            }
        }

        #endregion ITreeNodeViewPresenter Members

        #region IVirtualControllerDeviceTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the narrower interface type; the getter casts, so a base view
        /// of another type throws InvalidCastException on read.
        /// </summary>
        public new IVirtualControllerDeviceTreeNodeView View
        {
            get
            {
                return (IVirtualControllerDeviceTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source and then returns NodeData. In
        /// this class only GetNodeDataFromDatasource assigns NodeData, so the value returned is
        /// whatever that method last produced.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        
        #endregion Members

        #region Overrides of BaseTreeNodeViewPresenter

        /// <summary>
        /// Fixed code for this presenter; it matches the object code used for the device image in
        /// the constructor.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return 1054;
            }
        }

        /// <summary>
        /// Reads the system parameter on every access instead of caching it, so a change to the
        /// sort setting takes effect the next time the property is read; only SortByField.Names
        /// gives true.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortBy = systemParametersService.GetNavigationTreeSortByField();
                return sortBy == SortByField.Names;
            }
        }

        
        #endregion

        /// <summary>
        /// Opens the device initialization dialog for this node's device. The presenter is looked
        /// up and created with a null key, so one instance is shared for all devices and the device
        /// ID travels in the dialog parameters instead.
        /// </summary>
        public void OnInitializeCommand()
        {
            try
            {
                var identity = (int) View.GetNodeId();

                var viewPresenterManager = Services.GetService<IViewPresenterManager>();

                var presenter =
                    viewPresenterManager.GetPresenterInstance<IRacsNetDeviceInitializationViewPresenter>(null) ??
                    viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceInitializationViewPresenter>(null);

                // The callback runs when the dialog completes and refreshes the node whatever the
                // dialog result was.
                presenter.ShowDialog(DeviceInitializationDialogResultCallback,
                                     new RacsNetDeviceInitializationViewParameters(identity),
                                     null);
            }
            catch (Exception x)
            {
                // Errors from the ID cast, the presenter manager or ShowDialog are kept in
                // LastException and not rethrown.
                LastException = x;
            }
        }

        /// <summary>
        /// Ignores the dialog result and only calls UpdateNodeView so that the node reflects any
        /// change the initialization made.
        /// </summary>
        private void DeviceInitializationDialogResultCallback(object result)
        {
            UpdateNodeView();
        }



        /// <summary>
        /// Always false for device nodes, whatever the base presenter would allow.
        /// </summary>
        public override bool AllowUnlinkRelatedObjects
        {
            get
            {
                return false;
            }
        }
    }
}
