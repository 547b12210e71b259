/*
 * Presents one virtual controller as a node in the configuration tree. It loads the controller
 * through the server proxy, builds the node's caption, colors and status image, and builds the
 * child folder nodes. Which folders appear depends on the controller type and on the operator's
 * cached read permissions. Commands from the command manager are bound to handlers that either
 * report a stored command state or forward the request to the current state object. Many methods
 * read _virtualController, which only GetNodeDataFromDatasource assigns, so node data must be
 * loaded first. Modal dialogs report through callbacks that store their result in fields, which
 * the calling method then returns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Adapter.Configuration;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.VirtualController.WebService;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Communication.Adapter;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Tree node presenter for IVirtualControllerTreeNodeView. It relies on inherited members:
    /// CurrentState, NodeData, ChildNodesData, LastException and the LastAddedRowId,
    /// LastUpdatedRowId and LastDeletedRowId fields, which the overrides here fill in. It also
    /// implements IVirtualControllerTreeNodeViewPresenter, whose Show, Log, Try and permission
    /// members are called back by the state objects created below.
    /// </summary>
    public class VirtualControllerTreeNodeViewPresenter : TreeNodeViewPresenter<IVirtualControllerTreeNodeView>,
        IVirtualControllerTreeNodeViewPresenter
    {
        /// <summary>
        /// Image keys are the strings written into TreeNodeData.ImageKey. The constructor pairs
        /// most of them with a bitmap in UsedNodeImages, and GetUsedNodeImages hands that list to
        /// callers. The normal controller key is set when node data is built, but
        /// GetNodeDataFromDatasource later replaces it with a key derived from the service working
        /// state.
        /// </summary>
        protected const string VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY = "virtual_controller";

        /// <summary>
        /// Two keys for the resources folder. The plain key is used when the device service reports
        /// the controller's physical resources as synchronized, the conflict key when it does not.
        /// Both are registered with the same system object image and differ only in the overlay
        /// passed to the image service.
        /// </summary>
        protected const string DEVICES_FOLDER_IMAGE_KEY = "hardware_resources";
        protected const string DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";
        private const string POS_TERMINAL_IMAGE_KEY = "pos_terminal";
        private const string PORT_TERMINAL_IMAGE_KEY = "port_terminal";
        private const string PORT_PROFILE_IMAGE_KEY = "port_profile";
        private const string PORT_TEMPLATE_IMAGE_KEY = "port_template";
        private const string PORT_MASTER_GROUP_IMAGE_KEY = "port_master_group";
        /// <summary>
        /// The two alarm-system terminal keys hold the same string, so both alarm controller types
        /// show the same folder image. The constructor adds an entry for each key, which registers
        /// that string twice.
        /// </summary>
        private const string INTEGRA_TERMINAL_IMAGE_KEY = "alarm_system_terminal";
        private const string GALAXY_TERMINAL_IMAGE_KEY = "alarm_system_terminal";
        private const string OTIS_TERMINAL_IMAGE_KEY = "otis_terminal";
        private const string FLOORS_IMAGE_KEY = "floor";
        private const string ELEVATOR_LIFTS_IMAGE_KEY = "elevator_lift";
        private const string KEY_DEPOSITOR_IMAGE_KEY = "key_depositor";
        private const string DIRECTORY_SERVICE_IMAGE_KEY = "direcotry_service_terminal";
        private const string KONE_ACCESS_RIGHTS_IMAGE_KEY = "kone_rights";
        private const string KONE_PERSON_CATEGORY_IMAGE_KEY = "kone_person_category";
        private const string KONE_HOME_FLOORS_IMAGE_KEY = "kone_home_floor";
        private const string CALL_TYPES_IMAGE_KEY = "kone_call_type";
        private const string KONE_TIME_ZONES_IMAGE_KEY = "kone_time_zone";

        private const string KONE_GROUP_CONTROLLER_GROUPS_IMAGE_KEY = "kone_group_controller_group";
        private const string KONE_GROUP_CONTROLLER_DOPS_IMAGE_KEY = "kone_group_controller_dop";

        private const string HIRE_TERMINAL_IMAGE_KEY = "Asset_Terminal";
        /// <summary>
        /// All four fire-protection keys hold one shared string, so every fire-protection folder
        /// node uses the same image key whichever terminal type it lists.
        /// </summary>
        private const string FPS_IXDALIN_IMAGE_KEY = "fire_protection_system_terminal";
        private const string FPS_SIEMENS_IMAGE_KEY = "fire_protection_system_terminal";
        private const string FPS_ESSER_IMAGE_KEY = "fire_protection_system_terminal";
        private const string FPS_SCHRACK_IMAGE_KEY = "fire_protection_system_terminal";

        /// <summary>
        /// Image code passed to the system image service by SetConfigurationSynchronizationIcon.
        /// For one controller type it is requested as a command image, and for two other types as
        /// an object image.
        /// </summary>
        private const short CONFIGURATION_DUMP_IMAGE_CODE = 119;

        /// <summary>
        /// Filled once in the constructor and never changed afterwards. GetUsedNodeImages returns a
        /// new array built from it on each call, so callers can't alter this list through the
        /// returned array.
        /// </summary>
        protected readonly IList<TreeNodeImage> UsedNodeImages;
        /// <summary>
        /// Each modal result field is written by a dialog callback and read right after ShowDialog
        /// returns, so the callback must have run by then. A field keeps its last value between
        /// dialogs, which means the result of an earlier dialog is returned if a later one never
        /// calls back.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        private StandardDialogResult _modalControllerInitializationViewResult;
        /// <summary>
        /// Protected so that subclasses overriding SynchronizeConfigurationCommand can read it.
        /// Both ConfigurationSynchronizationDialogResultCallback and
        /// ConfigurationInitializationDialogResultCallback write it.
        /// </summary>
        protected ConfigurationSynchronizationViewDialogResult ModalConfigurationSynchronizationViewResult;
        protected StandardDialogResult ModalInitializationViewResult;
        /// <summary>
        /// The entity cached by the last GetNodeDataFromDatasource call. It is null before the
        /// first load and after a load whose id was not found. IsCurrentControllerInitialized
        /// checks it for null, but the type, address, name and capability members read it directly
        /// and need a prior successful load.
        /// </summary>
        private VirtualController _virtualController;
        /// <summary>
        /// Text shown and logged by the restart-error and operator-activity members. It is assigned
        /// only when configuration synchronization or initialization is not offered for the loaded
        /// controller's type.
        /// </summary>
        private string _lastErrorMessage;

        /// <summary>
        /// Sets up commands before anything else. All command states start disabled, the handlers
        /// are bound, and the extra states are created. The image list is then built by asking the
        /// system image service for each bitmap while the presenter is being constructed.
        /// </summary>
        public VirtualControllerTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // All four command states start Disabled. The state query handlers report whatever
            // value these properties hold, so a command stays disabled until something assigns the
            // matching property.
            InitCommandStates();
            BindCommands();

            CreateStates();

            // Each entry pairs one key constant with a raster image for a system object code. The
            // two resources-folder entries use the same object code with different overlays, one
            // plain and one marking a conflict. Several keys map to the same object image, for
            // example the port terminal object also serves a second terminal key.
            UsedNodeImages = new List<TreeNodeImage>
            {
                new TreeNodeImage()
                {
                    // GetSystemImageService is called again for every entry, and the returned
                    // object is cast to System.Drawing.Image. The cast throws InvalidCastException
                    // if the service returns something else.
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.VIRTUAL_CONTROLLER),
                    Key = VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.HARDWARE_RESOURCES_FOLDER, RacsImageOverlayTypes.Clips),
                    Key = DEVICES_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.HARDWARE_RESOURCES_FOLDER, RacsImageOverlayTypes.ClipsConflict),
                    Key = DEVICE_FOLDER_CONFLICT_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.POS_TERMINAL),
                    Key = POS_TERMINAL_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.HIRE_VIRTUAL_TERMINAL),
                    Key = HIRE_TERMINAL_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.PORT_VIRTUAL_TERMINAL),
                    Key = PORT_TERMINAL_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.PORT_PROFILE ),
                    Key = PORT_PROFILE_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.PORT_TEMPLATE),
                    Key = PORT_TEMPLATE_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.PORT_MASTER_GROUP),
                    Key = PORT_MASTER_GROUP_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.ALARM_SYSTEM_VIRTUAL_TERMINAL),
                    Key = INTEGRA_TERMINAL_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.ALARM_SYSTEM_VIRTUAL_TERMINAL),
                    Key = GALAXY_TERMINAL_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.PORT_VIRTUAL_TERMINAL),
                    Key = OTIS_TERMINAL_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.KEY_DEPOSITOR_VIRTUAL_TERMINAL),
                    Key = KEY_DEPOSITOR_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.DIRECTORY_SERVICE_VIRTUAL_TERMINAL),
                    Key = DIRECTORY_SERVICE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.KONE_ACCESS_RIGHTS),
                    Key = KONE_ACCESS_RIGHTS_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.KONE_HOME_FLOOR),
                    Key = KONE_HOME_FLOORS_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.KONE_PERSON_CATEGORY),
                    Key = KONE_PERSON_CATEGORY_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.KONE_CALL_TYPE ),
                    Key = CALL_TYPES_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.KONE_TIME_ZONE),
                    Key = KONE_TIME_ZONES_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.KONE_GROUP_CONTROLLER_GROUP),
                    Key = KONE_GROUP_CONTROLLER_GROUPS_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.KONE_GROUP_CONTROLLER_DOP),
                    Key = KONE_GROUP_CONTROLLER_DOPS_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage((short)SystemObjects.ELEVATOR_LIFT),
                    Key = ELEVATOR_LIFTS_IMAGE_KEY
                },
            };
        }

        private void InitCommandStates()
        {
            InitializeControllerCommandState = CommandState.Disabled;
            RestartControllerCommandState = CommandState.Disabled;
            DumpConfigurationDumpCommandState = CommandState.Disabled;
            ExportWaitingEventsCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Builds the three states this presenter adds to the inherited set. The idle, updating,
        /// filling and deleting states instead come from the factory overrides further down.
        /// </summary>
        private void CreateStates()
        {
            StateInitializingController = CreateTreeNodeViewInitializingControllerState();
            StateRestartController = CreateTreeNodeViewRestartingState();
            StateExportingWaitingEvents = CreateTreeNodeViewExportingWaitingEventsState();
        }

        private ITreeNodeViewState CreateTreeNodeViewInitializingControllerState()
        {
            // The presenter passes itself as each of the three constructor arguments, as every
            // state factory in this class does.
            return new VirtualControllerTreeNodeViewInitializingState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewRestartingState()
        {
            return new VirtualControllerTreeNodeViewRestartingState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewExportingWaitingEventsState()
        {
            return new VirtualControllerTreeNodeViewExportingWaitingEventsState(this, this, this);
        }

        /// <summary>
        /// Looks up the four commands by id from the command manager. For each it registers an
        /// execute handler and a state query handler as a command target, and it also adds the
        /// command to CommandSourceAdapter. A command added here without a matching target binding
        /// would have no handlers in this presenter.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            var initializeControllerCommand = commandManager.GetCommand(Commands.BaseCommands.InitializeVirtualController);
            var restartControllerCommand = commandManager.GetCommand(Commands.BaseCommands.RestartController);
            var sendingConfigurationDumpCommand = commandManager.GetCommand(Commands.BaseCommands.SendingConfigurationDump);
            var exportWaitingEventsCommand = commandManager.GetCommand(Commands.BaseCommands.ExportWaitingEvents);

            CommandTargetBindings.AddBinding(initializeControllerCommand, InitializeControllerCommandExecuteHandler, InitializeControllerCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(restartControllerCommand, RestartCommandExecuteHandler, RestartCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(sendingConfigurationDumpCommand, SendingConfigurationDumpCommandExecuteHandler, SendingConfigurationDumpCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(exportWaitingEventsCommand, ExportWaitingEventsCommandExecuteHandler, ExportWaitingEventsCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(initializeControllerCommand);
            CommandSourceAdapter.AddBinding(restartControllerCommand);
            CommandSourceAdapter.AddBinding(sendingConfigurationDumpCommand);
            CommandSourceAdapter.AddBinding(exportWaitingEventsCommand);
        }

        /// <summary>
        /// Forwards the initialize request to the current state, which decides what to do in its
        /// phase. The cast requires CurrentState to implement IVirtualControllerTreeNodeViewState;
        /// any other non-null state throws InvalidCastException.
        /// </summary>
        private void InitializeControllerCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IVirtualControllerTreeNodeViewState)CurrentState).OnInitializeCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored InitializeControllerCommandState rather than computing a value.
        /// Whether the command is offered therefore depends entirely on whoever last assigned that
        /// property.
        /// </summary>
        private void InitializeControllerCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = InitializeControllerCommandState;
            e.Handled = true;
        }

        private void RestartCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
        }

        private void RestartCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = RestartControllerCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Forwards through IKeyDepositorVirtualTerminalTreeNodeViewState, unlike the other
        /// handlers, which use the controller state interface. The current state must implement
        /// that interface for the cast to succeed.
        /// </summary>
        private void SendingConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IKeyDepositorVirtualTerminalTreeNodeViewState)CurrentState).OnConfigurationDumpCommand();
            e.Handled = true;
        }

        private void SendingConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = DumpConfigurationDumpCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// The null-conditional call skips the forward when CurrentState is null, but the event is
        /// still marked handled. A non-null state of another type still fails the cast.
        /// </summary>
        private void ExportWaitingEventsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IVirtualControllerTreeNodeViewState)CurrentState)?.OnExportWaitingEventsCommand();
            e.Handled = true;
        }

        private void ExportWaitingEventsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ExportWaitingEventsCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Replaces the inherited idle state with the virtual-controller version. Like the three
        /// factories that follow, it hands this presenter to every constructor parameter.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new VirtualControllerTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new VirtualControllerTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new VirtualControllerTreeNodeViewFillingChildNodesState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new VirtualControllerTreeNodeViewDeletingState(this, this, this);
        }

        /// <summary>
        /// Loads the controller for the node's id, caches it in _virtualController and builds
        /// NodeData with a caption, colors and an image based on the service status. It returns
        /// Success after building, and ObjectNotFound when the proxy returns null, in which case
        /// NodeData is untouched and the cache becomes null. Any exception becomes Error with
        /// LastException set; NodeData may already have been replaced if the failure came after its
        /// initializer.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {
                var virtualControllerId = (int)View.GetNodeId();

                _virtualController = virtualControllerProxyService.GetById(virtualControllerId);

                if (_virtualController != null)
                {
                    VirtualControllerServiceStatus virtualControllerServiceStatus = null;

                    // Looks up the service status in the notifier's last-known-state dictionary by
                    // controller id, reading the dictionary once for ContainsKey and once for the
                    // indexer. With no entry, the status stays null and the connecting branch
                    // below runs.
                    if (VirtualControllerServiceStatusNotifier.Instance.GetLastKnownStates().ContainsKey(_virtualController.ID))
                        virtualControllerServiceStatus = VirtualControllerServiceStatusNotifier.Instance.GetLastKnownStates()[_virtualController.ID];

                    // The flag is set only when IsLicensed() is true and the license validator
                    // reports no module named by LicenseModuleName. Example: IsLicensed() true and
                    // module missing gives true, module present gives false, and IsLicensed()
                    // false always gives false. Each load asks the validator again.
                    _virtualController.LackOfLicense = _virtualController.IsLicensed() && !LicenseContainsVirtualController(_virtualController.LicenseModuleName);

                    // Caption example: a controller with ID 7 gets Name.PrefixWith(7), followed by
                    // the localized license-not-found text in parentheses when LackOfLicense is
                    // set. ChildNodesCount is 1 or 0 depending on HasTerminals, while the real
                    // folders are counted in GetChildNodesDataFromDatasource. The back and focused
                    // colors are always filled in but take effect only through the Use flags,
                    // which follow LackOfLicense.
                    NodeData = new TreeNodeData
                    {
                        Caption = _virtualController.LackOfLicense ? $"{_virtualController.Name.PrefixWith(_virtualController.ID)} ({CommonTextLocalization.LicenseNotFoundText})" : _virtualController.Name.PrefixWith(_virtualController.ID),
                        ChildNodesCount = _virtualController.HasTerminals ? 1 : 0,
                        Id = _virtualController.ID,
                        Entity = _virtualController,
                        ImageKey = VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY,
                        ViewType = typeof(IVirtualControllerTreeNodeView),
                        BackColor = RacsSystemColors.GetFor(MiscColors.LackOfLicense),
                        UseBackColor = _virtualController.LackOfLicense,
                        FocusedForeColor = RacsSystemColors.GetFor(MiscColors.FocusedSelection),
                        UseFocusedForeColor = _virtualController.LackOfLicense
                    };

                    // No status received yet, so the server state is set to NotStarted. The
                    // license back color is turned off, the font becomes italic and the localized
                    // connecting text is appended. A caption can then end with both the license
                    // marker and the connecting marker.
                    if (virtualControllerServiceStatus == null)
                    {
                        _virtualController.ServerState = (byte)VirtualControllerServiceWorkingState.NotStarted;

                        NodeData.UseBackColor = false;
                        NodeData.UseFontStyle = true;
                        NodeData.FontStyle = System.Drawing.FontStyle.Italic;
                        NodeData.Caption += " (" + CommonLocalization.ConnectingText + ")";
                    }
                    else
                    {
                        // A status is known, so the reported working state byte is copied into the
                        // entity. It decides the image key below.
                        _virtualController.ServerState = virtualControllerServiceStatus.VirtualControllerServiceData.WorkingState;
                    }

                    // Replaces the normal controller key from the initializer. The image now
                    // depends only on ServerState, which is NotStarted whenever no status has been
                    // received.
                    NodeData.ImageKey =
                        VirtualControllerTreeNodeViewImageKeys.GetVirtualControllerServiceWorkingStateImageKey(
                            _virtualController.ServerState);

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.ObjectNotFound;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Gets the license validator through the server proxy and asks whether a module with this
        /// name exists. This runs on every node load of a controller for which IsLicensed() is
        /// true.
        /// </summary>
        private bool LicenseContainsVirtualController(string licenseModuleName)
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var licensePropertiesProviderService = serverProxy.GetService<Dratara.Infrastructure.Licensing.Validation.ILicenseValidator>();

            return licensePropertiesProviderService.LicenseForModuleExist(licenseModuleName);
        }

        /// <summary>
        /// Shows a wait dialog, reloads the controller by node id, stamps the current operator as
        /// UpdatedBy and deletes it with DeleteWithAutoUnlink. Exceptions map to separate results
        /// for concurrency, database, unlink and other errors, and each stores LastException. The
        /// specific catch clauses have to stay ahead of the general one, which C# enforces. The
        /// finally block closes the wait dialog on every path, ObjectNotFound included.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                var virtualControllerId = (int)View.GetNodeId();

                var virtualController = virtualControllerProxyService.GetById(virtualControllerId);

                if (virtualController != null)
                {
                    // The operator id is set on the entity object that is then passed to Delete.
                    virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    virtualControllerProxyService.Delete(virtualController, DeleteWithAutoUnlink);
                    // Recorded only after Delete returned without throwing. A failed delete leaves
                    // the earlier LastDeletedRowId in place.
                    LastDeletedRowId = virtualControllerId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
            }
            catch (OptimisticConcurrencyException concurrencyException)
            {
                LastException = concurrencyException;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException deleteTransactionException)
            {
                LastException = deleteTransactionException;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseError;
            }
            catch (UnlinkRelatedObjectsException unlinkRelatedObjectsException)
            {
                LastException = unlinkRelatedObjectsException;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkError;
            }
            catch (Exception e)
            {
                LastException = e;

                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource, but it passes true as a third argument to
        /// Delete. Every failure, whatever its type, collapses into a single Error result with
        /// LastException set, and the wait dialog is still closed in finally.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                var virtualControllerId = (int)View.GetNodeId();

                var virtualController = virtualControllerProxyService.GetById(virtualControllerId);

                if (virtualController != null)
                {
                    virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    virtualControllerProxyService.Delete(virtualController, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = virtualControllerId;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Creates an add-dialog presenter and shows it with a callback that stores the dialog
        /// result. On OperationSucceed it copies the new row's id from the presenter into
        /// LastAddedRowId, which AddChildNodeAndSelectIt reads next. The result field is read right
        /// after ShowDialog returns, so an earlier dialog's result comes back if the callback did
        /// not run.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var addViewPresenter =
                viewPresenterManager
                    .CreatePresenterInstance<IVirtualControllerAddViewPresenter>();

            addViewPresenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.OperationSucceed)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Rebuilds NodeData for the controller identified by LastAddedRowId, with the normal
        /// controller image and a fixed ChildNodesCount of 5, then lets the base method add and
        /// select the node. Any exception, whether from the lookup or the base call, is stored in
        /// LastException and not rethrown, so the caller gets no failure signal.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {
                var virtualController = virtualControllerProxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = virtualController.Name.PrefixWith(virtualController.ID),
                    ChildNodesCount = 5,
                    Id = virtualController.ID,
                    ImageKey = VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY,
                    ViewType = typeof(IVirtualControllerTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Converts the boolean answer from the confirmation box into YesResult or NoResult.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(
                   DeleteObjectConfirmMessagesLocalization
                       .VirtualControllerDeleteConfirmation,
                   StandardMessageBoxTitles.Confirmation)
               ? AcceptQueryMessageDialogResult.YesResult
               : AcceptQueryMessageDialogResult.NoResult;
        }

        public OperationResult RestartController()
        {
            return OperationResult.Success;
        }

        /// <summary>
        /// False when no controller has been loaded yet as well as when the loaded one reports
        /// IsInitialized false.
        /// </summary>
        public bool IsCurrentControllerInitialized()
        {
            return _virtualController != null && _virtualController.IsInitialized;
        }

        public void ShowRestartingSuccess()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            viewLoader.ShowInfo("TreeViewVirtualControllerNodeLocalization.MessageRestartingSuccess",
               StandardMessageBoxTitles.Information);
        }

        public void LogRestartingSuccess()
        {
            Logger.Info("Controller restarting successfully");
        }

        public void ShowRestartingError()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            viewLoader.ShowError(_lastErrorMessage, StandardMessageBoxTitles.Error);
        }

        public void LogRestartingError()
        {
            Logger.Error($"Error while restarting controller. Error message: {_lastErrorMessage}");
        }

        public void ShowInitializingSuccess()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            viewLoader.ShowInfo("TreeViewVirtualControllerNodeLocalization.MessageInitializingControllerSuccess",
                StandardMessageBoxTitles.Information);
        }

        public void LogInitializingSuccess()
        {
            Logger.Info("Controller initialized successfully");
        }

        /// <summary>
        /// Needs LastException to be set by an earlier failure, since it dereferences it directly.
        /// The message is passed to the Wrap extension with "." and 80 before being shown.
        /// </summary>
        public void ShowInitializingError()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            viewLoader.ShowError(LastException.Message.Wrap(".", 80), StandardMessageBoxTitles.Error);
        }

        /// <summary>
        /// Logs the same LastException message as the error dialog, unwrapped. It has the same
        /// precondition that an earlier failure stored the exception.
        /// </summary>
        public void LogInitializingError()
        {
            Logger.Error($"Error while initializing controller. Error message: {LastException.Message}");
        }

        /// <summary>
        /// Writes the restart to the operator activity log. The entry holds the session token, the
        /// restart command id, the virtual controller object code and the cached controller's id
        /// and name, followed by two empty text fields. It needs a loaded _virtualController.
        /// </summary>
        public void LogOperatorActivityRestartControllerSuccess()
        {
            var factory = Services.GetService<IServerProxy>();

            var operatorActivityService = factory.GetService<IOperatorActivityLogger>();

            operatorActivityService.Log(CurrentSessionToken, Commands.BaseCommands.RestartController, (short)SystemObjects.VIRTUAL_CONTROLLER,
                _virtualController.ID, _virtualController.Name, "", "");
        }

        /// <summary>
        /// Same entry as the success variant, except that _lastErrorMessage fills the first text
        /// field.
        /// </summary>
        public void LogOperatorActivityRestartControllerError()
        {
            var factory = Services.GetService<IServerProxy>();

            var operatorActivityService = factory.GetService<IOperatorActivityLogger>();

            operatorActivityService.Log(CurrentSessionToken, Commands.BaseCommands.RestartController, (short)SystemObjects.VIRTUAL_CONTROLLER,
                _virtualController.ID, _virtualController.Name, _lastErrorMessage, "");
        }

        /// <summary>
        /// Asks the parent tree view for a target folder. If the parent is not an
        /// IAccessConfigurationTreeView, the null-conditional call yields null. Cancel is returned
        /// whenever IsNullOrEmpty reports the path as empty. Any failure during export becomes
        /// Error with LastException set, so ShowExportingWaitingEventsError can display its
        /// message.
        /// </summary>
        public OperationResult ExportWaitingEvents()
        {
            try
            {
                var path = ((View.ParentTreeView as IAccessConfigurationTreeView)?
                    .ShowOpenFolderDialog());

                if (!path.IsNullOrEmpty())
                {
                    TryExportWaitingEventsToFiles(path);

                    return OperationResult.Success;
                }

                return OperationResult.Cancel;
            }
            catch (Exception e)
            {
                LastException = e;

                return OperationResult.Error;
            }
        }

        /// <summary>
        /// Fetches registered events in Waiting status from the terminal proxy service; the query
        /// takes only the status. It then maps them to export elements and writes them as XML files
        /// under the chosen folder. An empty mapping throws ArgumentException carrying the
        /// localized no-events text, which ExportWaitingEvents turns into Error so the text reaches
        /// the error dialog.
        /// </summary>
        private void TryExportWaitingEventsToFiles(string path)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var zsrkVirtualTerminalProxyService = serverProxy.GetService<IZsrkVirtualTerminalProxyService>();

            var virtualTerminalRegisteredEvents = zsrkVirtualTerminalProxyService
                .GetRegisteredEventsByStatus(ZsrkVirtualTerminalRegisteredEvent.Status.Waiting);
            var mappedEvents = new ZsrkEventElementMapper().Map(virtualTerminalRegisteredEvents);

            if (mappedEvents.Empty())
                throw new ArgumentException(VirtualControllerCommonElementsLocalization
                    .MessageExportingWaitingEventsNotExistsError);

            new ZsrkExportEventsToFiles(mappedEvents, path)
                .SaveToXmlFiles();
        }

        public void ShowExportingWaitingEventsSuccess()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            viewLoader.ShowInfo(
                VirtualControllerCommonElementsLocalization.MessageExportingWaitingEventsSuccess,
                StandardMessageBoxTitles.Information);
        }

        /// <summary>
        /// Shows the message of the exception stored by ExportWaitingEvents, passed to the Wrap
        /// extension in the same way as the initialization error.
        /// </summary>
        public void ShowExportingWaitingEventsError()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            viewLoader.ShowError(LastException.Message.Wrap(".", 80), StandardMessageBoxTitles.Error);
        }

        public void LogExportingWaitingEventsError()
        {
            Logger.Error($"Error while exporting waiting events. Error message: {LastException.Message}");
        }

        /// <summary>
        /// Creates the edit presenter keyed by the id string and passes the same id again in
        /// EditViewParameters. LastUpdatedRowId is set only when the callback reported
        /// OperationSucceed.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var editViewPresenter =
                viewPresenterManager
                    .CreatePresenterInstance<IVirtualControllerEditViewPresenter>(id.ToString());

            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });
            if (_modalEditingViewResult == EditViewDialogResult.OperationSucceed)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Returns DoNotReloadAndEditAgain without showing any dialog, whatever the conflict.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.DoNotReloadAndEditAgain;
        }

        /// <summary>
        /// Reuses the master-details presenter already registered under this id string, or creates
        /// one if there is none. It then reloads the controller to get its name and shows the view.
        /// Failures while loading or showing are stored in LastException and swallowed. The
        /// presenter lookup and creation sit outside the try, so exceptions there propagate to the
        /// caller.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var masterDetailsViewPresenter =
                viewPresenterManager
                    .GetPresenterInstance<IVirtualControllerMasterDetailsViewPresenter>(id.ToString())
                ?? viewPresenterManager
                    .CreatePresenterInstance<IVirtualControllerMasterDetailsViewPresenter>(id.ToString());

            var serverProxy = Services.GetService<IServerProxy>();

            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {
                var virtualController = virtualControllerProxyService.GetById(id);

                masterDetailsViewPresenter.ShowView(ShowMode.Default,
                    new MasterDetailsViewParameters()
                    {
                        ParametersType = MasterDetailsViewParametersType.ControllerInitialController,
                        Id = id,
                        Caption = virtualController.Name
                    });
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Builds the child folder nodes. The switch adds one group of folders per controller type,
        /// and each folder is added only when the cached permission for ReadSystemObject on its
        /// object code is Enabled. A resources folder follows when the flag tested after the switch
        /// is set. Every folder node carries the controller id as Id, 0 as ParentIdentity, and a
        /// count from the matching service. On any exception the result is Error and ChildNodesData
        /// keeps its old value.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Every proxy service is resolved before the controller type is known, whichever type
            // it turns out to be, although each case uses only a few of them.
            var serverProxy = Services.GetService<IServerProxy>();
            var deviceService = serverProxy.GetService<IDeviceService>();
            var floorService = serverProxy.GetService<IFloorProxyService>();
            var elevatorLiftService = serverProxy.GetService<IElevatorLiftProxyService>();
            var virtualControllerService = serverProxy.GetService<IVirtualControllerProxyService>();
            var posTerminalService = serverProxy.GetService<IPosTerminalProxyService>();
            var virtualTerminalHireService = serverProxy.GetService<IHireVirtualTerminalProxyService>();
            var virtualTerminalPort = serverProxy.GetService<IPortVirtualTerminalProxyService>();
            var portProfileService = serverProxy.GetService<IPortProfileProxyService>();
            var portTemplateService = serverProxy.GetService<IPortTemplateProxyService>();
            var portMasterGroupService = serverProxy.GetService<IPortMasterGroupProxyService>();
            var virtualTerminalIntegra = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
            var virtualTerminalFps = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            var virtualTerminalOtis = serverProxy.GetService<IOtisVirtualTerminalProxyService>();
            var virtualTerminalKeyDepositor = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
            var virtualTerminalDirectoryService = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();
            var koneAccessRightsService = serverProxy.GetService<IKoneAccessRightsProxyService>();
            var konePersonCategoryService = serverProxy.GetService<IKonePersonCategoryProxyService>();
            var koneHomeFloorService = serverProxy.GetService<IKoneHomeFloorProxyService>();
            var koneCallTypeService = serverProxy.GetService<IKoneCallTypeProxyService>();
            var koneTimeZoneService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            var elevatorSystemFactorTypeMappingProxyService = serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();
            var koneGroupControllerGroupProxyService = serverProxy.GetService<IKoneGroupControllerGroupProxyService>();
            var koneGroupControllerDopProxyService = serverProxy.GetService<IKoneGroupControllerDopProxyService>();

            
            try
            {
                var virtualControllerId = (int)View.GetNodeId();

                // The result is used without a null check. A missing id makes the Type access
                // throw, and the catch block turns that into Error.
                var virtualController = virtualControllerService.GetById(virtualControllerId);

                // Fetched for every controller type, but only used as the resources folder's child
                // count.
                var devices = deviceService.GetByVirtualControllerId(virtualControllerId);
                var childNodesData = new List<TreeNodeData>();

                // Controller types without a case here add no type-specific folders. Only the
                // resources folder can appear for them.
                switch (virtualController.Type)
                {
                    case VirtualControllerTypes.POS_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.POS_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var posTerminals = posTerminalService.GetByControllerId(virtualControllerId);
                            // Counts the terminals returned for this controller. The folder's Id
                            // is the controller id, not a terminal id, as it is for every folder
                            // built here.
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.PosTerminalPlural,
                                    ChildNodesCount = posTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = POS_TERMINAL_IMAGE_KEY,
                                    ViewType = typeof(IRootPosTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }
                        break;
                    case VirtualControllerTypes.HIRE_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.HIRE_VIRTUAL_TERMINAL,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals =
                                virtualTerminalHireService.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.HireVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = HIRE_TERMINAL_IMAGE_KEY,
                                    ViewType = typeof(IRootHireVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }
                        break;
                    // Up to four folders, each behind its own permission check, added in a fixed
                    // order: profiles, templates, master groups, and elevator factor type
                    // mappings.
                    case VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.PORT_PROFILE,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var portProfiles = portProfileService.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.PortProfilePlural,
                                    ChildNodesCount = portProfiles.Count,
                                    Id = virtualControllerId,
                                    ImageKey = PORT_PROFILE_IMAGE_KEY,
                                    ViewType = typeof(IRootPortProfilesTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.PORT_TEMPLATE,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var portTemplates = portTemplateService.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.PortTemplatePlural,
                                    ChildNodesCount = portTemplates.Count,
                                    Id = virtualControllerId,
                                    ImageKey = PORT_TEMPLATE_IMAGE_KEY,
                                    ViewType = typeof(IRootPortTemplatesTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.PORT_MASTER_GROUP,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var portMasterGroups = portMasterGroupService.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.PortMasterGroupPlural,
                                    ChildNodesCount = portMasterGroups.Count,
                                    Id = virtualControllerId,
                                    ImageKey = PORT_MASTER_GROUP_IMAGE_KEY,
                                    ViewType = typeof(IRootPortMasterGroupsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }
               
                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.ELEVATOR_SYSTEM_FACTOR_TYPE_MAPPING,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            // This folder takes the literal image key "elevator_card" instead of
                            // one of the class constants, and its count comes from
                            // GetAllByVirtualControllerId rather than GetByControllerId.
                            var elevatorSystemFactorTypeMappings = elevatorSystemFactorTypeMappingProxyService.GetAllByVirtualControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.ElevatorSystemFactorTypeMappingPlural,
                                    ChildNodesCount = elevatorSystemFactorTypeMappings.Count,
                                    Id = virtualControllerId,
                                    ImageKey = "elevator_card",
                                    ViewType = typeof(IRootElevatorFactorTypeMappingTreeNodeView),
                                    ParentIdentity = 0
                                });

                        }
                        break;
                    // Both alarm-system controller types share one proxy service and one
                    // permission object code. They differ only in the generic terminal type passed
                    // to GetByControllerId, the caption and the root view type.
                    case VirtualControllerTypes.INTEGRA_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.ALARM_SYSTEM_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals = virtualTerminalIntegra.GetByControllerId<IntegraVirtualTerminal>(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.IntegraVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = INTEGRA_TERMINAL_IMAGE_KEY,
                                    ViewType = typeof(IRootIntegraVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    case VirtualControllerTypes.GALAXY_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.ALARM_SYSTEM_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals = virtualTerminalIntegra.GetByControllerId<GalaxyVirtualTerminal>(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = GALAXY_TERMINAL_IMAGE_KEY,
                                    ViewType = typeof(IRootGalaxyVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    // Adds a terminals folder followed by a floors folder whose count comes from
                    // the floor service. The same floors folder also appears in the
                    // group-controller case.
                    case VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.OTIS_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals = virtualTerminalOtis.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.OtisVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = OTIS_TERMINAL_IMAGE_KEY,
                                    ViewType = typeof(IRootOtisVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.ELEVATOR_FLOOR,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var floorsCount = floorService.GetAllByVirtualControllerId(virtualControllerId).Count;
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.ElevatorFloorPlural,
                                    ChildNodesCount = floorsCount,
                                    Id = virtualControllerId,
                                    ImageKey = FLOORS_IMAGE_KEY,
                                    ViewType = typeof(IRootFloorTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    case VirtualControllerTypes.KEY_DEPOSITOR_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.KEY_DEPOSITOR_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals = virtualTerminalKeyDepositor.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = KEY_DEPOSITOR_IMAGE_KEY,
                                    ViewType = typeof(IRootKeyDepositorVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    case VirtualControllerTypes.DIRECTORY_SERVICES_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                    (short)SystemObjects.DIRECTORY_SERVICE_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals =
                                virtualTerminalDirectoryService.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.DirectoryServiceVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = DIRECTORY_SERVICE_IMAGE_KEY,
                                    ViewType = typeof(IDirectoryServiceVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    // The four fire-protection cases share one proxy service and the same
                    // permission object code. They differ in the generic terminal type, the
                    // caption, the image constant and the root view type.
                    case VirtualControllerTypes.FPS_IXDALIN_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjects.FPS_IXDALIN_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals =
                                virtualTerminalFps.GetByControllerId<FpsIxdalinVirtualTerminal>(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = FPS_IXDALIN_IMAGE_KEY,
                                    ViewType = typeof(IRootFpsIxdalinVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    case VirtualControllerTypes.FPS_SIEMENS_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjects.FPS_IXDALIN_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals =
                                virtualTerminalFps.GetByControllerId<FpsSiemensVirtualTerminal>(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = FPS_SIEMENS_IMAGE_KEY,
                                    ViewType = typeof(IRootFpsSiemensVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    case VirtualControllerTypes.FPS_ESSER_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjects.FPS_IXDALIN_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals =
                                virtualTerminalFps.GetByControllerId<FpsEsserVirtualTerminal>(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = FPS_ESSER_IMAGE_KEY,
                                    ViewType = typeof(IRootFpsEsserVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    case VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjects.FPS_IXDALIN_VIRTUAL_TERMINAL,
                                    BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var virtualTerminals =
                                virtualTerminalFps.GetByControllerId<FpsSchrackVirtualTerminal>(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                                    ChildNodesCount = virtualTerminals.Count,
                                    Id = virtualControllerId,
                                    ImageKey = FPS_SCHRACK_IMAGE_KEY,
                                    ViewType = typeof(IRootFpsSchrackVirtualTerminalsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                    // Up to five folders in order: groups, floors, lifts, call types and DOPs.
                    // Each one queries its own service only after its permission check passes.
                    case VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.KONE_GROUP_CONTROLLER_GROUP,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var koneGroupControllerGroupsCount = koneGroupControllerGroupProxyService.GetByControllerId(virtualControllerId).Count;
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KoneGroupControllerGroupPlural,
                                    ChildNodesCount = koneGroupControllerGroupsCount,
                                    Id = virtualControllerId,
                                    ImageKey = KONE_GROUP_CONTROLLER_GROUPS_IMAGE_KEY,
                                    ViewType = typeof(IRootKoneGroupControllerGroupTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.ELEVATOR_FLOOR,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var floorsCount = floorService.GetAllByVirtualControllerId(virtualControllerId).Count;
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.ElevatorFloorPlural,
                                    ChildNodesCount = floorsCount,
                                    Id = virtualControllerId,
                                    ImageKey = FLOORS_IMAGE_KEY,
                                    ViewType = typeof(IRootFloorTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.ELEVATOR_LIFT,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var liftsCount = elevatorLiftService.GetAllByVirtualControllerId(virtualControllerId).Count;
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.ElevatorLiftPlural,
                                    ChildNodesCount = liftsCount,
                                    Id = virtualControllerId,
                                    ImageKey = ELEVATOR_LIFTS_IMAGE_KEY,
                                    ViewType = typeof(IRootElevatorLiftTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.KONE_CALL_TYPE,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            // The call types folder uses
                            // IRootKoneGroupControllerCallTypeTreeNodeView here, while the
                            // access-rights controller case builds the same caption and image with
                            // a different root view type.
                            var callTypesCount = koneCallTypeService.GetByControllerId(virtualControllerId).Count;
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KoneCallTypePlural,
                                    ChildNodesCount = callTypesCount,
                                    Id = virtualControllerId,
                                    ImageKey = CALL_TYPES_IMAGE_KEY,
                                    ViewType = typeof(IRootKoneGroupControllerCallTypeTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.KONE_GROUP_CONTROLLER_DOP,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var dopsCount = koneGroupControllerDopProxyService.GetByControllerId(virtualControllerId).Count;
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KoneGroupControllerDopPlural,
                                    ChildNodesCount = dopsCount,
                                    Id = virtualControllerId,
                                    ImageKey = KONE_GROUP_CONTROLLER_DOPS_IMAGE_KEY,
                                    ViewType = typeof(IRootKoneGroupControllerDopTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }
                        break;
                    // The access-rights folder's ChildNodesCount is the constant 3, not a query
                    // result. The other folders in this case count the items their services
                    // return.
                    case VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER:
                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.KONE_ACCESS_RIGHTS,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KoneAccessRightsPlural,
                                    ChildNodesCount = 3,
                                    Id = virtualControllerId,
                                    ImageKey = KONE_ACCESS_RIGHTS_IMAGE_KEY,
                                    ViewType = typeof(IRootKoneAccessRightsTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.KONE_PERSON_CATEGORY,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            // Despite its name, the variable holds the returned collection; its
                            // Count is read in the initializer. The home floor, call type and time
                            // zone blocks below follow the same pattern.
                            var personCategoriesCount = konePersonCategoryService
                                .GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KonePersonCategoryPlural,
                                    ChildNodesCount = personCategoriesCount.Count,
                                    Id = virtualControllerId,
                                    ImageKey = KONE_PERSON_CATEGORY_IMAGE_KEY,
                                    ViewType = typeof(IRootKonePersonCategoryTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjects.KONE_HOME_FLOOR,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var assignedFloorsCount = koneHomeFloorService
                                .GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KoneHomeFloorPlural,
                                    ChildNodesCount = assignedFloorsCount.Count,
                                    Id = virtualControllerId,
                                    ImageKey = KONE_HOME_FLOORS_IMAGE_KEY,
                                    ViewType = typeof(IRootKoneHomeFloorTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.KONE_CALL_TYPE,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var callTypesCount = koneCallTypeService.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KoneCallTypePlural,
                                    ChildNodesCount = callTypesCount.Count,
                                    Id = virtualControllerId,
                                    ImageKey = CALL_TYPES_IMAGE_KEY,
                                    ViewType = typeof(IRootKoneCallTypeTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(
                                (short)SystemObjects.KONE_TIME_ZONE,
                                BaseCommands.ReadSystemObject) == CommandState.Enabled)
                        {
                            var timeZonesCount = koneTimeZoneService.GetByControllerId(virtualControllerId);
                            childNodesData.Add(
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.KoneTimeZonePlural,
                                    ChildNodesCount = timeZonesCount.Count,
                                    Id = virtualControllerId,
                                    ImageKey = KONE_TIME_ZONES_IMAGE_KEY,
                                    ViewType = typeof(IRootKoneTimeZoneTreeNodeView),
                                    ParentIdentity = 0
                                });
                        }

                        break;
                }


                // Added after the switch, so the resources folder always comes last. Its image
                // shows whether the device service reports the controller's physical resources as
                // synchronized, and its count comes from the device list loaded before the switch.
                if (virtualController.IsRacsNetVirtualController)
                {
                    var syncronizationState =
                        deviceService.AreVirtualControllerPhysicalResourcesSynchronized(virtualControllerId);
                    childNodesData.Add(new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeResourcesText,
                        ChildNodesCount = devices.Count,
                        Id = virtualControllerId,
                        ImageKey = syncronizationState ? DEVICES_FOLDER_IMAGE_KEY : DEVICE_FOLDER_CONFLICT_IMAGE_KEY,
                        ViewType = typeof(IRootVirtualControllerDevicesTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // ChildNodesData is replaced only after the whole list has been built, so a
                // failure midway leaves the previous array in place.
                ChildNodesData =
                    childNodesData.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Creates a service adapter and asks it to stop the controller at the cached address, port
        /// and security mode, passing the controller type along. Every exception is swallowed,
        /// including one caused by a controller that was never loaded, so callers get no indication
        /// whether the stop happened.
        /// </summary>
        public void TryStopVirtualController()
        {
            try
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var virtualControllerServiceAdapterFactory = serverProxy.GetService<IVirtualControllerServiceAdapterFactory>();

                var virtualControllerServiceAdapter = virtualControllerServiceAdapterFactory.Create();

                var virtualControllerServiceInfo = new VirtualControllerServiceInfo(_virtualController.Address,
                    _virtualController.Port, _virtualController.SecurityMode);

                virtualControllerServiceAdapter.StopController(virtualControllerServiceInfo, _virtualController.Type);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// A false return from ShowDialog is treated as unsupported: the not-supported message is
        /// stored in _lastErrorMessage and Error is returned. Otherwise it returns the value stored
        /// by ConfigurationSynchronizationDialogResultCallback while the dialog ran. Exceptions,
        /// including a null cached controller, become Error with LastException set. Virtual, so
        /// subclasses can replace the flow.
        /// </summary>
        public virtual ConfigurationSynchronizationViewDialogResult SynchronizeConfigurationCommand()
        {
            try
            {
                if (!VirtualControllerConfigurationSynchronization.ShowDialog(Services.GetService<IViewPresenterManager>(),
                    (int)View.GetNodeId(), _virtualController.Type, ConfigurationSynchronizationDialogResultCallback))
                {
                    _lastErrorMessage = VirtualControllerConfigurationSynchronization.NotSupportedMessage;
                    return ConfigurationSynchronizationViewDialogResult.Error;
                }

                return ModalConfigurationSynchronizationViewResult;
            }
            catch (Exception e)
            {
                LastException = e;
                return ConfigurationSynchronizationViewDialogResult.Error;
            }
        }

        /// <summary>
        /// Pushes the capability flag to the view as a side effect before returning it, so the
        /// view's flag always matches the last query.
        /// </summary>
        public bool SelectedVirtualControllerSupportConfigurationSynchronization()
        {
            View.ControllerSupportConfigurationSynchronization = _virtualController.IsSupportConfigurationDump;
            return _virtualController.IsSupportConfigurationDump;
        }

        /// <summary>
        /// Each supported type checks SendingConfigurationDump against its own object code; for
        /// example, the key depositor type checks the key depositor terminal object. Any type not
        /// listed returns false.
        /// </summary>
        public bool HasOperatorPermissionToSynchronizeSelectedVirtualController()
        {
            switch (_virtualController.Type)
            {
                case VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER:
                    return CommandPermissionCache.Instance.HasPermission((short)SystemObjects.PORT_VIRTUAL_CONTROLLER, BaseCommands.SendingConfigurationDump) ==
                     CommandState.Enabled;
                case VirtualControllerTypes.KEY_DEPOSITOR_VIRTUAL_CONTROLLER:
                    return CommandPermissionCache.Instance.HasPermission((short)SystemObjects.KEY_DEPOSITOR_VIRTUAL_TERMINAL, BaseCommands.SendingConfigurationDump) ==
                     CommandState.Enabled;
                case VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER:
                    return CommandPermissionCache.Instance.HasPermission((short)SystemObjects.KONE_VIRTUAL_CONTROLLER, BaseCommands.SendingConfigurationDump) ==
                           CommandState.Enabled;
            }

            return false;
        }

        /// <summary>
        /// Only the elevator group-controller type supports exporting waiting events; every other
        /// type gets false.
        /// </summary>
        public bool SelectedVirtualControllerSupportExportWaitingEvents()
        {
            if (_virtualController.Type == VirtualControllerTypes.ELEVATOR_KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER)
                return true;

            return false;
        }

        /// <summary>
        /// Applies the same type test, then checks the operator's ExportWaitingEvents permission on
        /// the group-controller object code. Other types get false without a permission lookup.
        /// </summary>
        public bool HasOperatorPermissionToExportWaitingEventsSelectedVirtualController()
        {
            if (_virtualController.Type == VirtualControllerTypes.ELEVATOR_KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER)
                return CommandPermissionCache.Instance.HasPermission(
                    (short) SystemObjects.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, BaseCommands.ExportWaitingEvents) ==
                       CommandState.Enabled;

            return false;
        }

        /// <summary>
        /// Sets the dump button image on the parent tree view for the three types listed. The key
        /// depositor type gets a command image, and the other two get an object image built from
        /// the same code. Nothing happens for other types or when the parent is not an
        /// IAccessConfigurationTreeView.
        /// </summary>
        public void SetConfigurationSynchronizationIcon()
        {
            switch (_virtualController.Type)
            {
                case VirtualControllerTypes.KEY_DEPOSITOR_VIRTUAL_CONTROLLER:
                    (View.ParentTreeView as IAccessConfigurationTreeView)?
                        .SetVirtualControllerDumpConfigurationImage(
                        GetSystemImageService().GetSvgSystemCommandImage(CONFIGURATION_DUMP_IMAGE_CODE)
                            .ToBitmap());
                    break;
                case VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER:
                    (View.ParentTreeView as IAccessConfigurationTreeView)?
                        .SetVirtualControllerDumpConfigurationImage(
                        GetSystemImageService()
                            .GetSvgSystemObjectImage(CONFIGURATION_DUMP_IMAGE_CODE).ToBitmap());
                    break;
                case VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER:
                    (View.ParentTreeView as IAccessConfigurationTreeView)?
                        .SetVirtualControllerDumpConfigurationImage(
                        GetSystemImageService()
                            .GetSvgSystemObjectImage(CONFIGURATION_DUMP_IMAGE_CODE).ToBitmap());
                    break;
            }
        }

        /// <summary>
        /// Stores the synchronization dialog result, cast from object, for
        /// SynchronizeConfigurationCommand to return after ShowDialog.
        /// </summary>
        protected void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            ModalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        /// <summary>
        /// Only one controller type opens an initialization dialog. Every other type stores a
        /// not-supported message in _lastErrorMessage and returns Error without showing anything.
        /// Exceptions become Error with LastException set. Virtual, so subclasses can offer
        /// initialization for more types.
        /// </summary>
        public virtual StandardDialogResult ShowControllerInitializationDialogView()
        {
            try
            {
                switch (_virtualController.Type)
                {
                    case VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER:
                        ShowKoneAccessInitializationView();
                        break;
                    default:
                        _lastErrorMessage = "Selected controller not support initialization functionality";
                        return StandardDialogResult.Error;
                }

                return ModalInitializationViewResult;
            }
            catch (Exception e)
            {
                LastException = e;
                return StandardDialogResult.Error;
            }
        }

        /// <summary>
        /// Opens the initialization dialog for the node's id and passes
        /// ConfigurationInitializationDialogResultCallback to receive the result.
        /// </summary>
        private void ShowKoneAccessInitializationView()
        {
            var id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var koneVirtualControllerInitializationViewPresenter =
                viewPresenterManager
                    .CreatePresenterInstance<IKoneVirtualControllerInitializationViewPresenter>();

            koneVirtualControllerInitializationViewPresenter.ShowDialog(
                ConfigurationInitializationDialogResultCallback,
                new KoneVirtualControllerInitializationViewParameters(id));
        }

        /// <summary>
        /// Like the synchronization check, it copies the flag to the view before returning it.
        /// </summary>
        public bool SelectedVirtualControllerSupportInitialization()
        {
            View.ControllerSupportInitialization = _virtualController.SupportInitialization;
            return _virtualController.SupportInitialization;
        }

        /// <summary>
        /// Only the single initialization-capable type can be permitted. It checks
        /// InitializeVirtualController against that controller's object code, and every other type
        /// returns false.
        /// </summary>
        public bool HasOperatorPermissionToInitializeSelectedVirtualController()
        {
            switch (_virtualController.Type)
            {
                case VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER:
                    return CommandPermissionCache.Instance.HasPermission((short)SystemObjects.KONE_VIRTUAL_CONTROLLER,
                               BaseCommands.InitializeVirtualController) ==
                           CommandState.Enabled;
            }

            return false;
        }

        /// <summary>
        /// Uses the InitializeVirtualController command id, cast to short, as the image code. Other
        /// types and a parent that is not an IAccessConfigurationTreeView leave the image
        /// unchanged.
        /// </summary>
        public void SetInitializationIcon()
        {
            switch (_virtualController.Type)
            {
                case VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER:
                    (View.ParentTreeView as IAccessConfigurationTreeView)?
                        .SetVirtualControllerInitializationImage(
                        GetSystemImageService()
                            .GetSvgSystemCommandImage((short)BaseCommands.InitializeVirtualController)
                            .ToBitmap());
                    break;
            }
        }

        protected void ConfigurationInitializationDialogResultCallback(object result)
        {
            ModalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        /// <summary>
        /// Returns a new array on every call, built from the list filled in the constructor.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return UsedNodeImages.ToArray();
        }

        /// <summary>
        /// Hides the base View property with the specific view interface. The getter casts, so a
        /// view of another type stored through the base property throws InvalidCastException when
        /// read here.
        /// </summary>
        public new IVirtualControllerTreeNodeView View
        {
            get => (IVirtualControllerTreeNodeView)base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Asks the current state to refresh from the datasource before returning NodeData, so the
        /// result reflects whatever that refresh left in NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// The virtual controller object code. The operator activity entries above use the same
        /// code.
        /// </summary>
        public override short SystemObjectCode => (short)SystemObjects.VIRTUAL_CONTROLLER;

        /// <summary>
        /// Read by the matching state query handlers. Within this class they are only assigned in
        /// InitCommandStates.
        /// </summary>
        public CommandState InitializeControllerCommandState { get; set; }

        public CommandState RestartControllerCommandState { get; set; }

        public CommandState DumpConfigurationDumpCommandState { get; set; }

        public CommandState ExportWaitingEventsCommandState { get; set; }

        /// <summary>
        /// Created once in CreateStates and never replaced, since the setters are private.
        /// </summary>
        public ITreeNodeViewState StateInitializingController { get; private set; }

        public ITreeNodeViewState StateRestartController { get; private set; }

        public ITreeNodeViewState StateExportingWaitingEvents { get; private set; }

        /// <summary>
        /// Same forwarding as the initialize command handler, without any event arguments to mark
        /// as handled.
        /// </summary>
        public void OnInitializeCommand()
        {
            ((IVirtualControllerTreeNodeViewState)CurrentState).OnInitializeCommand();
        }

        /// <summary>
        /// Forwards through IVirtualControllerTreeNodeViewState, whereas the dump command handler
        /// casts to the key depositor state interface.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            ((IVirtualControllerTreeNodeViewState)CurrentState).OnConfigurationDumpCommand();
        }

        /// <summary>
        /// Skips the call when CurrentState is null, like the export command handler.
        /// </summary>
        public void OnExportWaitingEventsCommand()
        {
            ((IVirtualControllerTreeNodeViewState)CurrentState)?.OnExportWaitingEventsCommand();
        }
    }
}
