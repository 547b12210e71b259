/*
 * Shows one power supply as a node in a tree view. It loads the device and its child function
 * groups through the server proxy and handles the node's add, edit, delete and document actions.
 * GetNodeDataFromDatasource records whether input, output and function key functions exist, and
 * GetChildNodesDataFromDatasource later reads those flags, so node data must be loaded before
 * child nodes are built. Modal dialogs report their outcome through callbacks that store it in
 * fields, and the calling method reads those fields after ShowDialog returns. The constructor
 * binds two custom commands, remote command and battery voltage, whose states come from
 * properties.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Tree node presenter for one power supply. The node id comes from the view, and the loaded
    /// device is cached in _powerSupply for later access checks and commands.
    /// </summary>
    public class PowerSupplyTreeNodeViewPresenter : TreeNodeViewPresenter<IPowerSupplyTreeNodeView>, IPowerSupplyTreeNodeViewPresenter, IPowerSupplyTreeNodeViewEvents
    {
        #region Custom members, properties and constructor

        //	Image key values
        private const string POWER_SUPPLY_IMAGE_KEY = "power_supply";
        /// <summary>
        /// Has the same string value as POWER_SUPPLY_IMAGE_KEY, so both of the first two image
        /// entries built in the constructor carry that key.
        /// </summary>
        private const string POWER_SUPPLY_SHORTCUT_IMAGE_KEY = "power_supply";

        /// <summary>
        /// Keys for the child group images. ImageKey on the input and output group nodes built in
        /// GetChildNodesDataFromDatasource must match these strings, or no image is found.
        /// </summary>
        private const string POWER_SUPPLY_INPUTS = "input";
        private const string POWER_SUPPLY_OUTPUTS = "output";
        private const string POWER_SUPPLY_FUNCTION_KEYS = "function_key";
        private const string POWER_SUPPLY_CONTROL_COMMANDS = "control_command";

        //	Used node images
        private readonly TreeNodeImage[] _usedNodeImages;

        //	Results of open modal views
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView once the edit
        /// dialog has returned.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        //	Current device object
        private Domain.MainModule.Entities.PowerSupply _powerSupply;

        //	Checked if children functions exist
        private bool _inputFunctionsExist;
        /// <summary>
        /// All three flags are set at the start of GetNodeDataFromDatasource, before the device
        /// itself is loaded. They decide ChildNodesCount and which child group nodes get built.
        /// </summary>
        private bool _outputFunctionsExist;
        private bool _functionKeyFunctionsExist;

        //  Result of opened modal remote command view
        private EditViewDialogResult _modalRemoteCommandViewResult;

        /// <summary>
        /// Command states are set before the commands are bound, so a state query that arrives
        /// right after binding already gets Disabled. The image array is built once here and handed
        /// out unchanged by GetUsedNodeImages.
        /// </summary>
        public PowerSupplyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            #region Init custom command states

            InitCommandStates();

            #endregion

            #region Bind custom commands

            BindCommands();

            #endregion

            #region Init used node images

            // Each image is fetched from the system image service by system object code and cast
            // to System.Drawing.Image so it can be keyed for the tree's image list.
            _usedNodeImages = new[]
            {
                new TreeNodeImage{ Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.PowerSupply), Key = POWER_SUPPLY_IMAGE_KEY},
                new TreeNodeImage{ Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.PowerSupply), Key = POWER_SUPPLY_SHORTCUT_IMAGE_KEY},
                new TreeNodeImage{ Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.Input), Key = POWER_SUPPLY_INPUTS},
                new TreeNodeImage{ Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.Output), Key = POWER_SUPPLY_OUTPUTS},
                new TreeNodeImage{ Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.FunctionKey), Key = POWER_SUPPLY_FUNCTION_KEYS},
                new TreeNodeImage{ Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.ControlCommand), Key = POWER_SUPPLY_CONTROL_COMMANDS}
            };

            #endregion
        }

        private void InitCommandStates()
        {
            // Both commands start disabled. The state query handlers return these property values
            // as they stand when asked.
            RemoteCommandState = CommandState.Disabled;
            ShowBatteryVoltageCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            // Looks up both commands by code and binds each one to this presenter's execute and
            // state query handlers, then also registers it with CommandSourceAdapter.
            var commandManager = Services.GetService<ICommandManager>();

            var remoteCommand = commandManager.GetCommand((short)SystemCommandCode.ExecuteRemoteCommand);
            // The battery voltage command code comes from the SNMP support command codes, not from
            // SystemCommandCode.
            var showBatteryVoltageCommand = commandManager.GetCommand((short)Application.Commands.Support.SnmpSupport.SnmpSystemCommandCode.ShowBatteryVoltage);

            CommandTargetBindings.AddBinding(remoteCommand, RemoteCommandExecuteHandler, RemoteCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(showBatteryVoltageCommand, ShowBatteryVoltageExecuteHandler, ShowBatteryVoltageCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(remoteCommand);
            CommandSourceAdapter.AddBinding(showBatteryVoltageCommand);
        }

        private void RemoteCommandExecuteHandler(Object sender, CommandExecuteEventArgs e)
        {
            // Only marks the event handled. The remote command dialog itself is opened by
            // OnExecuteRemoteCommand.
            e.Handled = true;
        }

        private void RemoteCommandStateQueryHandler(Object sender, CommandStateEventArgs e)
        {
            // Reports whatever RemoteCommandState currently holds and marks the query handled.
            e.CommandState = RemoteCommandState;
            e.Handled = true;
        }

        private void ShowBatteryVoltageExecuteHandler(Object sender, CommandExecuteEventArgs e)
        {
            // Only marks the event handled. The battery view is opened by
            // OnShowCurrentBatteryVoltage.
            e.Handled = true;
        }

        private void ShowBatteryVoltageCommandStateQueryHandler(Object sender, CommandStateEventArgs e)
        {
            e.CommandState = ShowBatteryVoltageCommandState;
            e.Handled = true;
        }

        #endregion

        #region Implementation of ITreeNodeDataAccess

        /// <summary>
        /// Reads the node id from the view and queries the three function lists by that id, then
        /// loads the device. A missing device returns ObjectHasBeenRemovedFromDataBase and leaves
        /// NodeData untouched. The caption is the name prefixed with the ID. ChildNodesCount is 1
        /// when any flag is true, for example outputs only, and 0 otherwise. The lost-entity back
        /// color is used only when DeviceObjectID has no value.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();
            var functionService = serverProxy.GetService<IFunctionService>();

            try
            {
                //	Get clicked node id
                var deviceObjectId = (int)View.GetNodeId();

                //	Check if children functions exist
                _inputFunctionsExist = functionService.GetPowerSupplyInputFunctions(deviceObjectId).Any();
                _outputFunctionsExist = functionService.GetPowerSupplyOutputFunctions(deviceObjectId).Any();
                // Any() only needs to know whether the list has an element, so the flags become
                // plain booleans and the lists are not kept.
                _functionKeyFunctionsExist = functionService.GetPowerSupplyFunctionKeyFunctions(deviceObjectId).Any();

                //	Load device by id
                _powerSupply = powerSupplyProxyService.GetById(deviceObjectId);

                //	If the device has not been found return error
                if (_powerSupply == null) return GetDataFromDatasourceResult.ObjectHasBeenRemovedFromDataBase;

                //	Init node data with loaded from the datasource device
                NodeData = new TreeNodeData
                {
                    Caption = _powerSupply.Name.PrefixWith(_powerSupply.ID),
                    ChildNodesCount = _inputFunctionsExist || _outputFunctionsExist || _functionKeyFunctionsExist ? 1 : 0,
                    Id = _powerSupply.ID,
                    ImageKey = POWER_SUPPLY_IMAGE_KEY,
                    ViewType = typeof(IPowerSupplyTreeNodeView),
                    Entity = _powerSupply,
                    UseBackColor = !_powerSupply.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.LostEntity)
                };
                // Reached only after NodeData has been replaced with the freshly loaded device.
                return GetDataFromDatasourceResult.Successfull;
            }
            catch (Exception ex)
            {
                // A failure in any proxy call lands here. Flags assigned before the failure keep
                // their new values, and the rest keep whatever they held from the previous load.
                LastException = ex;
                return GetDataFromDatasourceResult.ServerProxyCallError;
            }
        }

        /// <summary>
        /// Dereferences _powerSupply, so GetNodeDataFromDatasource must have loaded a device first.
        /// A null operator gets no read-write access, and a system administrator gets full access.
        /// Any other scope leaves HasCurrentOperatorNodeReadWriteAccessLevel as it was.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            // Without a linked device object the battery voltage command is forced to Disabled. A
            // linked device leaves the state unchanged.
            if (_powerSupply.DeviceObject == null)
                ShowBatteryVoltageCommandState = CommandState.Disabled;

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == OperatorScope.SystemAdministrator)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
        }

        /// <summary>
        /// Returns false when no device is loaded or no operator is signed in. Otherwise the answer
        /// comes from the base editability check.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_powerSupply == null || CurrentOperator == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Uses the same null guards as IsSelectedEditableNode, then returns the base editability
        /// check.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_powerSupply == null || CurrentOperator == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Loads a fresh copy of the device by node id instead of using _powerSupply. It stamps the
        /// current operator as the updater and deletes with auto-unlink as configured. Known
        /// exception types map to their own results, and the specific catches must stay above the
        /// general Exception catch or they would never be reached.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                //	Get clicked node id
                var powerSupplyId = (int)View.GetNodeId();

                //	If the device has not been found return error
                var powerSupply = powerSupplyProxyService.GetById(powerSupplyId);

                if (powerSupply == null) return DeleteSelectedRowDataFromDatasourceResult.ObjectHasBeenRemovedFromDataBase;

                // A null CurrentOperator throws here, which falls through to the general catch and
                // returns ServerProxyCallError.
                powerSupply.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // The third argument is false here and true in
                // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency. That flag and the
                // narrower catch list are the only differences between the two methods.
                powerSupplyProxyService.Delete(powerSupply, DeleteWithAutoUnlink, false);

                // LastDeletedRowId is set only after Delete returns without throwing.
                LastDeletedRowId = powerSupplyId;
                return DeleteSelectedRowDataFromDatasourceResult.Successfull;
            }
            catch(OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ObjectIsBeingUpdatedByOperator;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.CannotDeleteObjectFromDatabase;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkCannotUnlinkRelatedObjectsFromDatabase;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ServerProxyCallError;
            }
        }

        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource with true passed to Delete. Every exception
        /// collapses into ServerProxyCallError.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                //	Get clicked node id
                var powerSupplyId = (int)View.GetNodeId();

                //	If the device has not been found return error
                var powerSupply = powerSupplyProxyService.GetById(powerSupplyId);

                if (powerSupply == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectHasBeenRemovedFromDataBase;

                powerSupply.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                powerSupplyProxyService.Delete(powerSupply, DeleteWithAutoUnlink, true);

                LastDeletedRowId = powerSupplyId;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Successfull;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ServerProxyCallError;
            }
        }

        #endregion

        #region Implementation of ITreeNodeLogic

        /// <summary>
        /// The result field is read right after ShowDialog returns, so the callback must have
        /// stored the result by then. If it has not, the previous dialog's result is returned.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPowerSupplyAddViewPresenter addView = viewPresenterManager.CreatePresenterInstance<IPowerSupplyAddViewPresenter>(null);
            addView.ShowDialog(AddDialogResultCallback, null, null);
            // LastAddedRowId is what AddChildNodeAndSelectIt later loads to build the new node.
            if (_modalAddingViewResult == AddViewDialogResult.Saved) LastAddedRowId = addView.AddedRowId;
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData from the tree list item for LastAddedRowId, using the plain name with no
        /// ID prefix and without the lost-entity coloring. On any exception the base call is
        /// skipped and the error is only kept in LastException.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var powerSupplyService = serverProxy.GetService<IPowerSupplysService>();

            try
            {
                //	Loads an object that is necessary for node creation (loaded object from the datasource contains all needed data for list node creation and it doesn't require more calls to datasource)
                var powerSupply = powerSupplyService.GetTreeListItemById(LastAddedRowId);

                //	Create a new node data instance with loaded data and identifier
                NodeData = new TreeNodeData
                {
                    Caption = powerSupply.Name,
                    ChildNodesCount = 4,	// For starters we show all possible child nodes and on view expanding we determine more precisely which nodes will be there
                    Id = powerSupply.ID,
                    ImageKey = POWER_SUPPLY_IMAGE_KEY,
                    ViewType = typeof(IPowerSupplyTreeNodeView),
                    Entity = powerSupply
                };

                //	Invoke base node data adding
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Turns the boolean answer from the confirmation box into Yes or No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.PowerSupplyDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The edit presenter is created under the node id string and opened with that id.
        /// LastUpdatedRowId changes only when the dialog reports Saved.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var clickedNodeId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPowerSupplyEditViewPresenter editView = viewPresenterManager.CreatePresenterInstance<IPowerSupplyEditViewPresenter>(clickedNodeId.ToString());
            editView.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = clickedNodeId }, null);
            if (_modalEditingViewResult == EditViewDialogResult.Saved) LastUpdatedRowId = clickedNodeId;
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Reuses an open master-details presenter for this node id if one exists, or creates one.
        /// The device is loaded only to get its name for the caption. If GetById returns null,
        /// reading Name throws, the view is not shown, and the error is stored in LastException.
        /// </summary>
        public override void ShowDocumentView()
        {
            var clickedNodeId = (int) View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPowerSupplyMasterDetailsViewPresenter documentView = viewPresenterManager.GetPresenterInstance<IPowerSupplyMasterDetailsViewPresenter>(clickedNodeId.ToString())
                                                                 ?? viewPresenterManager.CreatePresenterInstance<IPowerSupplyMasterDetailsViewPresenter>(clickedNodeId.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var powerSupplyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                var powerSupply = powerSupplyService.GetById(clickedNodeId);

                //  Show document with loading parameters
                documentView.ShowView(ShowMode.New, new MasterDetailsViewParameters{ ParametersType = MasterDetailsViewParametersType.HeaderIdentifier, Id = clickedNodeId, Caption = powerSupply.Name}, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Builds child group nodes only for operators with system administrator scope. Every other
        /// operator gets an empty array. Each group node carries the power supply id, and its
        /// ChildNodesCount is the size of the loaded list. For example, three inputs and no output
        /// functions give one child with count 3. This relies on the flags left by the last node
        /// data load.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var powerSupplyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                //	Get clicked node id
                var powerSupplyId = (int)View.GetNodeId();

                var childNodesData = new List<TreeNodeData>();

                // A null CurrentOperator throws here and returns ServerProxyCallError without
                // changing ChildNodesData.
                if (CurrentOperator.HasSystemAdministratorScope)
                {
                    //	Input functions node
                    if (_inputFunctionsExist)
                    {
                        var inputs = powerSupplyService.GetPowerSupplyInputs(powerSupplyId);
                        childNodesData.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.InputPlural,
                            ChildNodesCount = inputs.Count,
                            Id = powerSupplyId,
                            ImageKey = POWER_SUPPLY_INPUTS,
                            ViewType = typeof(IPowerSupplyInputsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    //	Output functions node
                    if (_outputFunctionsExist)
                    {
                        var outputs = powerSupplyService.GetPowerSupplyOutputs(powerSupplyId);

                        childNodesData.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.OutputPlural,
                            ChildNodesCount = outputs.Count,
                            Id = powerSupplyId,
                            ImageKey = POWER_SUPPLY_OUTPUTS,
                            ViewType = typeof(IPowerSupplyOutputsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }
                }

                // ChildNodesData is replaced as a whole, so an empty array clears any earlier
                // children.
                ChildNodesData = childNodesData.ToArray();

                return GetDataFromDatasourceResult.Successfull;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ServerProxyCallError;
            }
        }

        /// <summary>
        /// Returns the same array instance on every call.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of IPowerSupplyTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View property with a typed version. The getter casts the base value, so
        /// it throws if a view of another type was assigned.
        /// </summary>
        public new IPowerSupplyTreeNodeView View
        {
            get => (IPowerSupplyTreeNodeView) base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Refreshes through CurrentState before returning, so the returned NodeData is whatever
        /// that refresh left in place.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            //	Get device node data from the datasource
            CurrentState.UpdateViewFromDatasource();

            //	Return node data
            return NodeData;
        }

        #endregion

        /// <summary>
        /// The same code is passed as the object code in the remote command parameters.
        /// </summary>
        public override short SystemObjectCode => (short)SystemObjectCodes.PowerSupply;

        #region Implementation of special commands

        public Dratara.Application.Commands.CommandState RemoteCommandState { get; set; }

        /// <summary>
        /// Uses _powerSupply.ID, so a device must already have been loaded. The dialog receives
        /// this node's system object code together with that id.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var remoteCommandView = viewPresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);

            remoteCommandView.ShowDialog(RemoteCommandDialogResultCallback, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, _powerSupply.ID), null);
        }

        private void RemoteCommandDialogResultCallback(object result)
        {
            _modalRemoteCommandViewResult = (EditViewDialogResult)result;
        }

        public Dratara.Application.Commands.CommandState ShowBatteryVoltageCommandState { get; set; }

        /// <summary>
        /// The battery state presenter is created under the node id string and opened with that id.
        /// </summary>
        public void OnShowCurrentBatteryVoltage()
        {
            var clickedNodeId = (int) View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IPowerSupplyBatteryStateViewPresenter editView = viewPresenterManager.CreatePresenterInstance<IPowerSupplyBatteryStateViewPresenter>(clickedNodeId.ToString());
            // The callback ignores the dialog result.
            editView.ShowDialog(_ =>
            {
            }, new AssignViewParameters{Id = clickedNodeId}, null);
        }

        #endregion
    }
}
