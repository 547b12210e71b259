/*
 * Presents one device object as a leaf node in a configuration tree and runs the node's actions
 * against the server and the physical hardware. GetNodeDataFromDatasource loads the entity through
 * the server proxy's IDeviceService, caches it in _deviceObject and builds the node's caption,
 * image key, font and colour. Two commands, set output pattern and refresh output, are bound in
 * the constructor; their handlers forward to the current state object, and each state object is
 * built with this presenter for all three of its constructor arguments. The output actions read
 * the cached entity, and SetOutputPattern also needs the pattern stored by an accepted
 * ShowModalSelectParametersToSetOutputPattern, so a successful load, and for patterns an accepted
 * dialog, must come before them. Deletion and the deletable check fetch the entity again by the
 * node id instead of using the cache.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandSetManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Configurations.SystemObjects;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceObjectTreeNodeViewPresenter : TreeNodeViewPresenter<IDeviceObjectTreeNodeView>, IDeviceObjectTreeNodeViewPresenter, IDeviceObjectTreeNodeViewPresenterActions, IDeviceObjectTreeNodeViewPresenterCommandStates, IDeviceObjectTreeNodeViewPresenterFSM, IDeviceObjectTreeNodeViewEvents
    {
        /// <summary>
        /// Entity cached by the last GetNodeDataFromDatasource call. A failed lookup sets it to
        /// null. ShowModalSelectParametersToSetOutputPattern, SetOutputPattern and RefreshOutput
        /// dereference it without a check, so they need a successful load first.
        /// </summary>
        private Dratara.Domain.Common.Entities.DeviceObject _deviceObject;
        /// <summary>
        /// Each key below names one entry in _usedNodeImages and is one of the values
        /// GetNodeImageKey can return. A new object kind therefore needs a key, an image entry and
        /// a case in that method.
        /// </summary>
        private static readonly string DEVICE_OBJECT_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY = "device_missing";
        private static readonly string DEVICE_TERMINAL_IMAGE_KEY = "credential_data_input";
        private static readonly string DEVICE_OBJECT_CDI_IMAGE_KEY = "device_object_cdi";
        private static readonly string DEVICE_OBJECT_KBD_IMAGE_KEY = "device_object_keyboard";
        private static readonly string DEVICE_OBJECT_IN_IMAGE_KEY = "input";
        private static readonly string DEVICE_OBJECT_OUT_IMAGE_KEY = "output";
        private static readonly string DEVICE_OBJECT_LCD_IMAGE_KEY = "display";
        private static readonly string DEVICE_OBJECT_PWR_IMAGE_KEY = "power_supply";
        /// <summary>
        /// Built once in the constructor and returned as the same array instance by every
        /// GetUsedNodeImages call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// The base constructor runs first, then command states, bindings and extra states are set
        /// up before the images are loaded. Setting the command states before binding means a state
        /// query that arrives right after binding already sees Enabled. The CDI and keyboard images
        /// both come from the DeviceObject image and differ only in the byte variant passed: 0 for
        /// CDI, 1 for keyboard.
        /// </summary>
        public DeviceObjectTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage(){Image = (Image)GetSystemImageService().GetSpecialImage(SpecialImage.MissingDevice), Key  = DEVICE_OBJECT_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemEnumerator.Id.OId.DeviceTerminal), Key  = DEVICE_TERMINAL_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemEnumerator.Id.OId.DeviceObject, (byte)0), Key  = DEVICE_OBJECT_CDI_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemEnumerator.Id.OId.DeviceObject, (byte)1), Key  = DEVICE_OBJECT_KBD_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemEnumerator.Id.OId.DeviceLine), Key  = DEVICE_OBJECT_IN_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemEnumerator.Id.OId.DeviceOutputLine), Key  = DEVICE_OBJECT_OUT_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemEnumerator.Id.OId.DeviceDObject), Key  = DEVICE_OBJECT_LCD_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemEnumerator.Id.OId.DevicePowerSupply), Key  = DEVICE_OBJECT_PWR_IMAGE_KEY}
            };
        }


        /// <summary>
        /// Both commands start enabled. The property setters are public, so other code may change
        /// them, and the query handlers report whatever value is current.
        /// </summary>
        private void InitCommandStates()
        {
            SetOutputPatternCommandState = CommandState.Enabled;
            RefreshOutputCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Fetches each command by its identifier from the shared command manager. It registers the
        /// command twice: once with this presenter's execute and state-query handlers, and once as
        /// a command source.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // Commands
            ICommand SetOutputPatternCommand = commandManager.GetCommand(FormerSystemCommands.SET_OUTPUT_PATTERN);
            ICommand RefreshOutputCommand = commandManager.GetCommand(FormerSystemCommands.REFRESH_OUTPUT);
            CommandTargetBindings.AddBinding(SetOutputPatternCommand, SetOutputPatternCommandExecuteHandler, SetOutputPatternCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(RefreshOutputCommand, RefreshOutputStateCommandExecuteHandler, RefreshOutputStateCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(SetOutputPatternCommand);
            CommandSourceAdapter.AddBinding(RefreshOutputCommand);
        }

        /// <summary>
        /// Does not act itself. It hands the command to the current state object, so what happens
        /// depends on the state the node is in, and then marks the event handled.
        /// </summary>
        private void SetOutputPatternCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IDeviceObjectTreeNodeViewState).OnSetOutputPatternCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Answers from the stored property instead of inspecting the entity, so enabling depends
        /// only on what was last assigned to SetOutputPatternCommandState.
        /// </summary>
        private void SetOutputPatternCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SetOutputPatternCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Same forwarding pattern as the set-pattern handler, but it calls the state's
        /// refresh-output action.
        /// </summary>
        private void RefreshOutputStateCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IDeviceObjectTreeNodeViewState).OnRefreshOutputCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports RefreshOutputCommandState as stored and marks the query handled.
        /// </summary>
        private void RefreshOutputStateCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = RefreshOutputCommandState;
            e.Handled = true;
        }
        

        /// <summary>
        /// Creates the three command-specific states that the base class does not know about. Idle
        /// and updating states come from the overridden factory methods below.
        /// </summary>
        private void CreateStates()
        {
            StateSelectParametersToSetOutputPattern = CreateDeviceObjectListViewSelectParametersToSetOutputPatternState();
            StateSettingPattern = CreateDeviceObjectListViewSettingOutputPatternState();
            StateRefreshingOutput = CreateRefreshingOutputState();
        }

        private ITreeNodeViewState CreateDeviceObjectListViewSelectParametersToSetOutputPatternState()
        {
            return new DeviceObjectTreeNodeViewSelectParametersToSetOutputPatternState(this, this, this);
        }

        private ITreeNodeViewState CreateDeviceObjectListViewSettingOutputPatternState()
        {
            return new DeviceObjectTreeNodeViewSettingOutputPatternState(this, this, this);
        }

        private ITreeNodeViewState CreateRefreshingOutputState()
        {
            return new DeviceObjectTreeNodeViewRefreshingOutputState(this, this, this);
        }

        /// <summary>
        /// Base-class hook that supplies this node's own idle state type in place of a generic one.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new DeviceObjectTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Base-class hook for the state used while the node view is being refreshed.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new DeviceObjectTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Reads the node id from the view, fetches the entity and stores it in _deviceObject
        /// before building NodeData. It returns Ok, RecordNotFound when the service returns null,
        /// or ExecutionError when anything throws, including the id cast.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IDeviceService deviceService = serverProxy.GetService<IDeviceService>();

            try
            {
                int deviceObjectId = (int)View.GetNodeId();
                _deviceObject = deviceService.GetDeviceObjectById(deviceObjectId);

                // NodeData marks the node as a leaf with no children. Strikeout italics are used
                // only when State equals OutOfReader. ForeColor is always gray but applies only
                // when ShouldUseForeColor is true. Example: an OutOfReader object that is assigned
                // to an object shows gray, struck-through, italic text.
                if (_deviceObject != null) // when SystemObject is found
                {

                    // initialize node data
                    NodeData = new TreeNodeData()
                    {
                        Caption = GetNodeCaption(_deviceObject),
                        ChildNodesCount = 0,
                        Id = _deviceObject.ID,
                        ImageKey = GetNodeImageKey(_deviceObject),
                        ViewType = typeof(IDeviceObjectTreeNodeView),
                        Entity = _deviceObject,
                        UseFontStyle = _deviceObject.State == (byte)BaseDevice.State.OutOfReader,
                        FontStyle = _deviceObject.State == (byte)BaseDevice.State.OutOfReader ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                        UseForeColor = ShouldUseForeColor(_deviceObject),
                        ForeColor = System.Drawing.Color.Gray
                    };

                    return GetDataFromDatasourceResult.Ok;

                }
                else
                    return GetDataFromDatasourceResult.RecordNotFound;
            }
            catch (Exception err)
            {
                // The result code gives only the category; the caller reads the actual exception
                // from LastException.
                LastException = err;

                return GetDataFromDatasourceResult.ExecutionError;
            }

        }


        /// <summary>
        /// Overridable hook. By default, objects assigned to an object are drawn in gray.
        /// </summary>
        protected virtual bool ShouldUseForeColor(Dratara.Domain.Common.Entities.DeviceObject deviceObject)
        {
            return deviceObject.AssignedToObject;
        }


        /// <summary>
        /// Prefixes DisplayName with the ID through the PrefixWith extension. When UsedInFunction
        /// is true it appends the localized used-object text in parentheses, giving "&lt;prefixed
        /// name&gt; (&lt;ObjectUsedText&gt;)".
        /// </summary>
        private string GetNodeCaption(Dratara.Domain.Common.Entities.DeviceObject deviceObject)
        {
            string caption = deviceObject.DisplayName.PrefixWith(deviceObject.ID);
            if (deviceObject.UsedInFunction)
                caption += $" ({ AccessConfigurationTreeViewLocalization.ObjectUsedText})";

            return caption;
        }

        /// <summary>
        /// An InReader object gets the image for its kind. In any other state the six known kinds
        /// all get the missing-device image. Example: an Output object in the reader gives
        /// DEVICE_OBJECT_OUT_IMAGE_KEY, while the same object in another state gives
        /// DEVICE_OBJECT_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY.
        /// </summary>
        private string GetNodeImageKey(Dratara.Domain.Common.Entities.DeviceObject deviceObject)
        {
            if (deviceObject.State == (byte)BaseDevice.State.InReader)
            {
                switch (deviceObject.ObjectKind)
                {

                    case (byte)ObjectDO.ObjectKind.Input:
                        return DEVICE_OBJECT_IN_IMAGE_KEY;

                    case (byte)ObjectDO.ObjectKind.Output:
                        return DEVICE_OBJECT_OUT_IMAGE_KEY;

                    case (byte)ObjectDO.ObjectKind.CredentialDataInput:
                        return DEVICE_OBJECT_CDI_IMAGE_KEY;

                    case (byte)ObjectDO.ObjectKind.Keyboard:
                        return DEVICE_OBJECT_KBD_IMAGE_KEY;

                    case (byte)ObjectDO.ObjectKind.DO_LCD:
                        return DEVICE_OBJECT_LCD_IMAGE_KEY;

                    case (byte)ObjectDO.ObjectKind.DO_Power_Supply:
                        return DEVICE_OBJECT_PWR_IMAGE_KEY;
                }
            }
            else
            {
                switch (deviceObject.ObjectKind)
                {
                    case (byte)ObjectDO.ObjectKind.Input:
                    case (byte)ObjectDO.ObjectKind.Output:
                    case (byte)ObjectDO.ObjectKind.CredentialDataInput:
                    case (byte)ObjectDO.ObjectKind.Keyboard:
                    case (byte)ObjectDO.ObjectKind.DO_LCD:
                    case (byte)ObjectDO.ObjectKind.DO_Power_Supply:
                        return DEVICE_OBJECT_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY;
                }
            }
            
            // Any kind not matched above, in either branch, falls back to the CDI image key.
            return DEVICE_OBJECT_CDI_IMAGE_KEY;
        }

        /// <summary>
        /// Fetches the entity again by the view's id instead of trusting _deviceObject, so the
        /// delete works on the server's current record. The specific catch clauses must stay before
        /// the general Exception clause, because C# rejects a catch placed after one that already
        /// covers its type.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IDeviceService unitService = serverProxy.GetService<IDeviceService>();

            try
            {
                int deviceObjectId = (int)View.GetNodeId();
                Dratara.Domain.Common.Entities.DeviceObject deviceObject = unitService.GetDeviceObjectById(deviceObjectId);

                // LastDeletedRowId is updated only after the service delete has returned without
                // throwing. Not-found returns RecordNotFound and leaves it unchanged.
                if (deviceObject != null)
                {
                    // delete record
                    DeleteDeviceObject(unitService, deviceObject, DeleteWithAutoUnlink);

                    // refresh deleted row id
                    this.LastDeletedRowId = deviceObjectId;

                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.RecordNotFound;

            }
            catch (OptimisticConcurrencyException err) // handle optimistic concurrency
            {
                LastException = err;

                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException err) // record can't be deleted because is in use in database
            {
                LastException = err;

                return DeleteSelectedRowDataFromDatasourceResult.RecordIsInUseError;
            }
            catch (UnlinkRelatedObjectsException err) // related objects can't be unlinked
            {
                LastException = err;

                return DeleteSelectedRowDataFromDatasourceResult.UnlinkError;
            }
            catch (Exception err)
            {
                LastException = err;

                return DeleteSelectedRowDataFromDatasourceResult.ExecutionError;
            }

        }


        /// <summary>
        /// Overridable hook around the service delete, so a subclass can change how the entity is
        /// removed while keeping the result mapping of DeleteNodeDataFromDatasource.
        /// </summary>
        protected virtual void DeleteDeviceObject(IDeviceService deviceService, Dratara.Domain.Common.Entities.DeviceObject deviceObject, bool deleteWithAutoUnlink)
        {
            deviceService.DeleteDeviceObject(deviceObject, DeleteWithAutoUnlink, false);
        }

        /// <summary>
        /// Returns Ok without touching the datasource.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
        }

        /// <summary>
        /// Device-object nodes are leaves, so adding through this node throws
        /// NotSupportedException.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws for the same reason: this node never has child nodes.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Uses a yes/no confirmation from the view loader. True maps to Accepted; anything else
        /// maps to Rejected.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.DeviceObjectDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accepted;
            else
                return AcceptQueryMessageDialogResult.Rejected;
        }

        /// <summary>
        /// Written by EditDialogResultCallback and read right after ShowDialog returns. It reflects
        /// the current dialog only if the callback has run by then; otherwise it still holds the
        /// earlier value, or the enum default on first use.
        /// </summary>
        EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Creates the edit presenter keyed by the node id as a string and shows it with the same
        /// id. LastUpdatedRowId is set only when the result is Accepted.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int deviceObjectViewId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterFactory = Services.GetService<IViewPresenterManager>();
            IDeviceObjectEditViewPresenter deviceObjectEditViewPresenter = viewPresenterFactory.CreatePresenterInstance<IDeviceObjectEditViewPresenter>(deviceObjectViewId.ToString());

            deviceObjectEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = deviceObjectViewId });

            if (_modalEditingViewResult == EditViewDialogResult.Accepted)
            {
                this.LastUpdatedRowId = deviceObjectViewId;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Casts the boxed result, so the dialog must pass an EditViewDialogResult or the cast
        /// throws.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Set by SetOutputPatternDialogResultCallback, with the same read-after-ShowDialog timing
        /// as _modalEditingViewResult.
        /// </summary>
        EditViewDialogResult _modalSetOutputPatternViewResult;
        /// <summary>
        /// Pattern and priority chosen in the set-pattern dialog. SetOutputPattern reads them
        /// later. A rejected dialog leaves the previous value in place.
        /// </summary>
        DebugAssignedOutput _resultDebugAssignedOutput;
        /// <summary>
        /// Uses _deviceObject.ID for both the presenter key and the dialog parameters. On Accepted
        /// it copies the dialog presenter's DebugAssignedOutput for SetOutputPattern.
        /// </summary>
        public EditViewDialogResult ShowModalSelectParametersToSetOutputPattern()
        {

            IViewPresenterManager viewPresenterFactory = Services.GetService<IViewPresenterManager>();
            IDeviceObjectOutputSetPatternViewPresenter deviceObjectOutputSetPatternViewPresenter = viewPresenterFactory.CreatePresenterInstance<IDeviceObjectOutputSetPatternViewPresenter>(_deviceObject.ID.ToString());

            deviceObjectOutputSetPatternViewPresenter.ShowDialog(SetOutputPatternDialogResultCallback, new EditViewParameters() { Id = _deviceObject.ID });

            if (_modalSetOutputPatternViewResult == EditViewDialogResult.Accepted)
            {
                _resultDebugAssignedOutput = deviceObjectOutputSetPatternViewPresenter.DebugAssignedOutput;
            }

            return _modalSetOutputPatternViewResult;
        }

        private void SetOutputPatternDialogResultCallback(object result)
        {
            _modalSetOutputPatternViewResult = (EditViewDialogResult)result;
        }


        /// <summary>
        /// Shows a wait dialog and builds a communication adapter for the access controller's
        /// network, using the default value when NetworkID is null. It sends the controller
        /// address, communication key, device internal address, object name, chosen pattern,
        /// priority and operator id. Check order: a communication error is shown first, then a
        /// negative acknowledgement; only an acknowledged reply shows DisplayResponse.
        /// </summary>
        public OperationResult SetOutputPattern()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {

                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.LoadingDataText, StandardWaitDialogMessages.PleaseWaitTitle);

                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ICommunicationServiceAdapterFactory serviceFactory = serverProxy.GetService<ICommunicationServiceAdapterFactory>();
                ICommunicationServiceAdapter comServiceAdapter = serviceFactory.CreateForNetwork(_deviceObject.Device.AccessController.NetworkID.GetValueOrDefault(), CurrentSessionToken);
               
                
                SetOutputLinePatternResult setOutputLinePatternResult =
                    comServiceAdapter.SetOutputLinePatternCommand(_deviceObject.Device.AccessController.AddressWithPort,
                        _deviceObject.Device.AccessController.CommunicationKey,
                        _deviceObject.Device.InternalAddress,
                        _deviceObject.ObjectName,
                        _resultDebugAssignedOutput.GetPattern(), _resultDebugAssignedOutput.Priority, CurrentOperator.ID);


                // The wait dialog is closed before any error or info message is shown. The catch
                // block closes it too, so a thrown exception does not leave it open.
                viewLoader.CloseWaitDialog();

                if (setOutputLinePatternResult.IsCommunicationError)
                    viewLoader.ShowError(setOutputLinePatternResult.CommunicationErrorMessage);
                else if (!setOutputLinePatternResult.IsAck)
                    viewLoader.ShowError(setOutputLinePatternResult.NackErrorMessage);

                else
                    viewLoader.ShowInfo(setOutputLinePatternResult.DisplayResponse);



                // Ok means the exchange finished and the user was told the outcome, even a device
                // error or a nack. ExecutionError is returned only when an exception was thrown.
                return OperationResult.Ok;
            }
            catch (Exception error)
            {
                viewLoader.CloseWaitDialog();
                LastException = error;
                return OperationResult.ExecutionError;
            }
        }

        /// <summary>
        /// Same flow as SetOutputPattern, but it sends a refresh command with no pattern or
        /// priority. It needs _deviceObject loaded and its Device and AccessController reachable.
        /// </summary>
        public OperationResult RefreshOutput()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {

                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.LoadingDataText, StandardWaitDialogMessages.PleaseWaitTitle);

                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ICommunicationServiceAdapterFactory serviceFactory = serverProxy.GetService<ICommunicationServiceAdapterFactory>();
                ICommunicationServiceAdapter comServiceAdapter = serviceFactory.CreateForNetwork(_deviceObject.Device.AccessController.NetworkID.GetValueOrDefault(), CurrentSessionToken);

                RefreshOutputLineResult refreshOutputLineResult =
                    comServiceAdapter.RefreshOutputLineCommand(_deviceObject.Device.AccessController.AddressWithPort,
                        _deviceObject.Device.AccessController.CommunicationKey,
                        _deviceObject.Device.InternalAddress,
                        _deviceObject.ObjectName,
                        CurrentOperator.ID);

                viewLoader.CloseWaitDialog();

                if (refreshOutputLineResult.IsCommunicationError)
                    viewLoader.ShowError(refreshOutputLineResult.CommunicationErrorMessage);
                else if (!refreshOutputLineResult.IsAck)
                    viewLoader.ShowError(refreshOutputLineResult.NackErrorMessage);

                else
                    viewLoader.ShowInfo(refreshOutputLineResult.DisplayResponse);

                return OperationResult.Ok;
            }
            catch (Exception error)
            {
                viewLoader.CloseWaitDialog();
                LastException = error;
                return OperationResult.ExecutionError;
            }
        }

        /// <summary>
        /// True only when an entity is loaded, it is InReader, and IsOutputBinaryWithoutModulation
        /// is false. Example: a loaded InReader object with that flag true gives false.
        /// </summary>
        public bool IsSelectedOutputBinaryWithModulation()
        {
            if (_deviceObject != null && !_deviceObject.IsOutputBinaryWithoutModulation && _deviceObject.State == (byte)BaseDevice.State.InReader)
                return true;
            return false;
        }


        /// <summary>
        /// Concurrency resolution is not offered for this node and throws NotSupportedException.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Has an empty body: this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }


        /// <summary>
        /// A leaf has no children to load, so this always reports Ok.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception err)
            {
                LastException = err;
                return GetDataFromDatasourceResult.ExecutionError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// A node can be deleted only when its entity still exists and is OutOfReader. A failed
        /// lookup or cast returns false, so errors block deletion instead of propagating.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IDeviceService deviceService = serverProxy.GetService<IDeviceService>();

            try
            {
                int deviceObjectId = (int)View.GetNodeId();
                Dratara.Domain.Common.Entities.DeviceObject deviceObject = deviceService.GetDeviceObjectById(deviceObjectId);

                return deviceObject != null && deviceObject.State == (byte)BaseDevice.State.OutOfReader;
            }
            catch
            {
                return false;
            }
        }


        #region Properties
        /// <summary>
        /// Hides the base View with the typed interface. The getter cast throws
        /// InvalidCastException if the base view is some other ITreeNodeView.
        /// </summary>
        public new IDeviceObjectTreeNodeView View
        {
            get
            {
                return (IDeviceObjectTreeNodeView)base.View;
            }
            set
            {
                base.View = (ITreeNodeView)value;
            }
        }

        /// <summary>
        /// Gets the tree node data.
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeData()
        {

            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            // NodeData is returned after the current state's UpdateViewFromDatasource call has
            // run, not taken straight from the cache.
            return NodeData;
        }

        #endregion

        #region Commands
        /// <summary>
        /// Unlike the bound command handler, this checks the state type and throws
        /// InvalidOperationException when the current state does not support the command.
        /// </summary>
        public void OnSetOutputPatternCommand()
        {
            var currentState = CurrentState as IDeviceObjectTreeNodeViewState;
            if (currentState != null) currentState.OnSetOutputPatternCommand();
            else throw new InvalidOperationException();
        }

        /// <summary>
        /// Same guarded forwarding for refresh output: a state without
        /// IDeviceObjectTreeNodeViewState gives InvalidOperationException.
        /// </summary>
        public void OnRefreshOutputCommand()
        {
            var currentState = CurrentState as IDeviceObjectTreeNodeViewState;
            if (currentState != null) currentState.OnRefreshOutputCommand();
            else throw new InvalidOperationException();
        }
        #endregion

        #region Command states
        /// <summary>Gets or sets the state of SetOutputPatternCommand</summary>
        public CommandState SetOutputPatternCommandState { get; set; }

        /// <summary>
        /// Read by RefreshOutputStateCommandStateQueryHandler; starts as Enabled from
        /// InitCommandStates.
        /// </summary>
        public CommandState RefreshOutputCommandState { get; set; }
        #endregion

        #region States
        /// <summary>Gets the state StateSelectParametersToSetOutputPattern</summary>
        public ITreeNodeViewState StateSelectParametersToSetOutputPattern { get; private set; }

        /// <summary>Gets the state StateSettingPattern</summary>
        public ITreeNodeViewState StateSettingPattern { get; private set; }

        /// <summary>
        /// Assigned once in CreateStates during construction; the private setter keeps outside code
        /// from replacing it.
        /// </summary>
        public ITreeNodeViewState StateRefreshingOutput { get; private set; }
        #endregion

        /// <summary>
        /// Identifies this node type with the DeviceObject system object code, the same code used
        /// for its CDI and keyboard images.
        /// </summary>
        public override short SystemObjectCode => SystemEnumerator.Id.OId.DeviceObject;

    }
}
