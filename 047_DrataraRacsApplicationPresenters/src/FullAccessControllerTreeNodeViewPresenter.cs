/*
 * Builds the top-level folder nodes shown under an access controller in the configuration tree.
 * Each folder appears only when the operator's cached permission for its controller page is
 * Enabled. GetChildNodesDataFromDatasource fetches every object count in one call to the system
 * information service, and these counts only fill each folder's ChildNodesCount. The set of
 * folders also depends on the controller type: virtual controllers skip most of them, and zones,
 * automation points and control commands need a standard controller. The result goes into
 * ChildNodesData. Any exception is stored in LastException and reported as an Exception result.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Data.Exeptions;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.Filters;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Extends the controller node presenter with the full set of controller sub-folders. The
    /// permission check is widened so the node still counts as having visible content when only
    /// these extra pages are allowed.
    /// </summary>
    public class FullAccessControllerTreeNodeViewPresenter : AccessControllerTreeNodeViewPresenter 
    {
        /// <summary>
        /// Image keys used as ImageKey by the folder nodes built below. Each one is registered with
        /// an image in the constructor, so the names must match exactly.
        /// </summary>
        protected const string DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "DeviceFolderConflict";
        protected const string ACCESS_ZONES_FOLDER_IMAGE_KEY = "AccessZonesFolder";
        protected const string ALARM_ZONES_FOLDER_IMAGE_KEY = "AlarmZonesFolder";
        protected const string CONTROL_COMMAND_FOLDER_IMAGE_KEY = "ControlCommandFolder";
        protected const string POWER_SUPPLY_FOLDER_IMAGE_KEY = "PowerSupplyFolder";
        protected const string MAINBOARD_FOLDER_IMAGE_KEY = "MainBoardFolder";

        /// <summary>
        /// Registers the extra folder images in UsedNodeImages so the ImageKey values set in
        /// GetChildNodesDataFromDatasource resolve to an icon.
        /// </summary>
        public FullAccessControllerTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() { Image = Properties.Resources.access_zone_16x16, Key = ACCESS_ZONES_FOLDER_IMAGE_KEY });
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() { Image = Properties.Resources.power_supply_16x16, Key = POWER_SUPPLY_FOLDER_IMAGE_KEY });
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() { Image = Properties.Resources.main_board_16x16, Key = MAINBOARD_FOLDER_IMAGE_KEY });
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() { Image = Properties.Resources.alarm_zone_16x16, Key = ALARM_ZONES_FOLDER_IMAGE_KEY });
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() { Image = Properties.Resources.control_command_16x16, Key = CONTROL_COMMAND_FOLDER_IMAGE_KEY });
            UsedNodeImages.Add(new Dratara.Application.Views.TreeView.Core.TreeNodeImage() { Image = Properties.Resources.physical_resources_conflict_16x16, Key = DEVICE_FOLDER_CONFLICT_IMAGE_KEY });
        }

        /// <summary>
        /// Returns true when the operator may view at least one controller page. That includes the
        /// five pages this class adds plus whatever the base class checks.
        /// </summary>
        protected override bool OperatorHasPermissionToAnyControllerObjects()
        {
            // All five cache lookups run before the return, so each permission is queried on every
            // call, whichever turns out to be true.
            var operatorHasPermToAccessZones = CommandPermissionCache.Instance.HasPermission(CommandActionCode.AccessZonesControllerpage, CommandTypeCode.View) == CommandState.Enabled;
            var operatorHasPermToAlarmZones = CommandPermissionCache.Instance.HasPermission(CommandActionCode.AlarmZonesControllerpage, CommandTypeCode.View) == CommandState.Enabled;
            var operatorHasPermissionToControlCommands = CommandPermissionCache.Instance.HasPermission(CommandActionCode.ControlCommandsControllerpage, CommandTypeCode.View) == CommandState.Enabled;
            var operatorHasPermissionToPowerSupplies = CommandPermissionCache.Instance.HasPermission(CommandActionCode.PowerSuppliesControllerpage, CommandTypeCode.View) == CommandState.Enabled;
            var operatorHasPermissionToMainBoardGSMExternalPhones = CommandPermissionCache.Instance.HasPermission(CommandActionCode.MainBoardGSMExternalPhonesControllerpage, CommandTypeCode.View) == CommandState.Enabled;
            // Because of the short-circuit ||, the base check runs only when none of the five
            // local permissions is Enabled.
            return operatorHasPermToAccessZones || operatorHasPermToAlarmZones || operatorHasPermissionToControlCommands || operatorHasPermissionToMainBoardGSMExternalPhones || operatorHasPermissionToPowerSupplies || base.OperatorHasPermissionToAnyControllerObjects();
        }

        /// <summary>
        /// Every folder node gets the controller id as Id and ParentIdentity 0, so folders differ
        /// only by ViewType, caption and image. ViewType picks the view that later loads that
        /// folder's own items. The order of the Add calls is the order the folders appear in.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var systemInformationProxyService = serverProxy.GetService<ISystemInformationProxyService>();
            var deviceService = serverProxy.GetService<IDeviceService>();
            try
            {
                // The node id of this controller node is the access controller id. It is used both
                // for the count query and as Id of every child folder.
                int accessControllerId = (int)View.GetNodeId();

                // One server round trip supplies all the per-object counts read below. Its failure
                // falls into the catch, and no folders are produced.
                var controllerObjectsCountInformation = systemInformationProxyService.GetControllerObjectsCountInformation(accessControllerId);

                var result = new List<TreeNodeData>();
                // ControllerType falls back to UnknownAccessControllerType when AccessController
                // is null, so this comparison does not dereference null.
                var isControllerVirtual = ControllerType.Type == AccessControllerType.VirtualController;

                // A virtual controller skips everything in this block. Only power supplies,
                // control commands (for a standard type) and the resources folder can still appear
                // for it.
                if (!isControllerVirtual)
                {
                    //MainBoard
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.MainBoardGSMExternalPhonesControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        // The main board folder gets a fixed child count of 4 and no value from
                        // the count information.
                        result.Add(new TreeNodeData()
                        {
                            Caption = SystemObjectNames.MainBoard,
                            ChildNodesCount = 4, //Static
                            Id = accessControllerId,
                            ImageKey = MAINBOARD_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IRootAccessControllerMainBoardTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    //Doors
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.AccessDoorsControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        // The plural caption is chosen by controller type. Together with the image
                        // key below, this lets the same folder present doors or, for non-standard
                        // controllers, floors.
                        var accessDoorsCaption = SystemObjectNames.AccessDoorPlural(AccessController.ControllerType.Type);
                        var accessDoorsCount = controllerObjectsCountInformation.AccessDoorsCount;
                        var accessDoorGroupsCount = controllerObjectsCountInformation.AccessDoorGroupsCount;
                        // The child count adds single doors and door groups, since both are listed
                        // under this folder. For example, 5 doors and 2 groups give 7.
                        result.Add(new TreeNodeData()
                        {
                            Caption = accessDoorsCaption,
                            ChildNodesCount = accessDoorsCount + accessDoorGroupsCount,
                            Id = accessControllerId,
                            ImageKey = AccessController.ControllerType.IsStandardController() ? "AccessDoorsFolder" : "AccessFloorsFolder",
                            ViewType = typeof(IRootAccessControllerDoorsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    //AccessPoints
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.AccessPointsControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        var accessPointsCount = controllerObjectsCountInformation.AccessPointsCount;

                        // A standard controller shows the regular access point icon, and any other
                        // type shows the elevator access point icon.
                        result.Add(new TreeNodeData()
                        {
                            Caption = SystemObjectNames.AccessPointPlural,
                            ChildNodesCount = accessPointsCount,
                            Id = accessControllerId,
                            ImageKey = AccessController.ControllerType.IsStandardController() ? "AccessPointsFolder" : "ElevatorAccessPointsFolder",
                            ViewType = typeof(IRootAccessControllerPointsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }


                    // Access zones, alarm zones and automation points are offered only for
                    // standard controllers, and only when the controller is not virtual.
                    if (ControllerType.IsStandardController())
                    {
                        //AccessZones
                        if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.AccessZonesControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                        {
                            var accessZonesCount = controllerObjectsCountInformation.AccessZonesCount;

                            result.Add(new TreeNodeData()
                            {
                                Caption = SystemObjectNames.AccessZonePlural,
                                ChildNodesCount = accessZonesCount,
                                Id = accessControllerId,
                                ImageKey = ACCESS_ZONES_FOLDER_IMAGE_KEY,
                                ViewType = typeof(IRootAccessControllerZonesTreeNodeView),
                                ParentIdentity = 0
                            });
                        }

                        //AlarmZones
                        if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.AlarmZonesControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                        {
                            var alarmZonesCount = controllerObjectsCountInformation.AlarmZonesCount;

                            result.Add(new TreeNodeData()
                            {
                                Caption = SystemObjectNames.AlarmZonePlural,
                                ChildNodesCount = alarmZonesCount,
                                Id = accessControllerId,
                                ImageKey = ALARM_ZONES_FOLDER_IMAGE_KEY,
                                ViewType = typeof(IRootAccessControllerAlarmZonesTreeNodeView),
                                ParentIdentity = 0
                            });
                        }

                        //Automation points
                        if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.AutomationPointsControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                        {
                            var automationPointsCount = controllerObjectsCountInformation.AutomationPointsCount;
                            var automationPointGroupsCount = controllerObjectsCountInformation.AutomationPointGroupsCount;
                            // The count is points plus point groups, as for doors. For example, 3
                            // points and 1 group give 4 children.
                            result.Add(new TreeNodeData()
                            {
                                Caption = SystemObjectNames.AutomationPointPlural,
                                ChildNodesCount = automationPointsCount + automationPointGroupsCount,
                                Id = accessControllerId,
                                ImageKey = "AutomationPointsFolder",
                                ViewType = typeof(IRootAccessControllerAutomationPointsTreeNodeView),
                                ParentIdentity = 0
                            });
                        }
                    }

                    //CredentialDataInputs
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.CredentialDataInputsControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        var credentialDataInputsCount = controllerObjectsCountInformation.CredentialDataInputsCount;

                        result.Add(new TreeNodeData()
                        {
                            Caption = SystemObjectNames.CredentialDataInputPlural,
                            ChildNodesCount = credentialDataInputsCount,
                            Id = accessControllerId,
                            ImageKey = "CredentialReadersFolder",
                            ViewType = typeof(IRootAccessControllerReadersTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    //Inputs
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.InputsControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        var inputsCount = controllerObjectsCountInformation.InputsCount;

                        result.Add(new TreeNodeData()
                        {
                            Caption = SystemObjectNames.InputPlural,
                            ChildNodesCount = inputsCount,
                            Id = accessControllerId,
                            ImageKey = "InputFolder",
                            ViewType = typeof(IRootAccessControllerInputsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    //Outputs
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.OutputsControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        var outputsCount = controllerObjectsCountInformation.OutputsCount;

                        result.Add(new TreeNodeData()
                        {
                            Caption = SystemObjectNames.OutputPlural,
                            ChildNodesCount = outputsCount,
                            Id = accessControllerId,
                            ImageKey = "OutputFolder",
                            ViewType = typeof(IRootAccessControllerOutputsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    // Function keys folder, again gated by its own view permission and counted
                    // from the same count information.
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.FunctionKeysControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        var functionKeysCount = controllerObjectsCountInformation.FunctionKeysCount;

                        result.Add(new TreeNodeData()
                        {
                            Caption = SystemObjectNames.FunctionKeyPlural,
                            ChildNodesCount = functionKeysCount,
                            Id = accessControllerId,
                            ImageKey = "FunctionKeyFolder",
                            ViewType = typeof(IRootAccessControllerFunctionKeysTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    // Displays folder. It is the last folder that depends on the controller not
                    // being virtual.
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.DisplaysControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        var displaysCount = controllerObjectsCountInformation.DisplaysCount;

                        result.Add(new TreeNodeData()
                        {
                            Caption = SystemObjectNames.DisplayPlural,
                            ChildNodesCount = displaysCount,
                            Id = accessControllerId,
                            ImageKey = "DisplayFolder",
                            ViewType = typeof(IRootAccessControllerDisplaysTreeNodeView),
                            ParentIdentity = 0
                        });
                    }
                }

                //Power supply
                if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.PowerSuppliesControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                {
                    var powerSuppliesCount = controllerObjectsCountInformation.PowerSuppliesCount;

                    result.Add(new TreeNodeData()
                    {
                        Caption = SystemObjectNames.PowerSupplyPlural,
                        ChildNodesCount = powerSuppliesCount,
                        Id = accessControllerId,
                        ImageKey = POWER_SUPPLY_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessControllerPowerSuppliesTreeNodeView),
                        ParentIdentity = 0
                    });
                }


                // Control commands need a standard controller type but, unlike zones, are not
                // limited to non-virtual controllers.
                if (ControllerType.IsStandardController())
                {
                    //ControlCommands
                    if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.ControlCommandsControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                    {
                        var controlCommandsCount = controllerObjectsCountInformation.ControlCommandsCount;

                        result.Add(new TreeNodeData()
                        {
                            Caption = SystemObjectNames.ControlCommandPlural,
                            ChildNodesCount = controlCommandsCount,
                            Id = accessControllerId,
                            ImageKey = CONTROL_COMMAND_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IRootAccessControllerControlCommandsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }
                }

                //AccessControllerDevices
                if (CommandPermissionCache.Instance.HasPermission(CommandActionCode.AccessLinesControllerpage, CommandTypeCode.View) == CommandState.Enabled)
                {
                    var controllerDevicesCount = controllerObjectsCountInformation.DevicesCount;
                    // Asks the device service whether the controller's physical resources are
                    // synchronized. This makes a second server call, and only when the resources
                    // folder is permitted.
                    var conflict = deviceService.ArePhysicalResourcesSynchronized(accessControllerId);
                    // When the service returns true, the folder shows the normal devices icon.
                    // When it returns false, it shows the conflict icon registered in the
                    // constructor.
                    result.Add(new TreeNodeData()
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeResourcesText,
                        ChildNodesCount = controllerDevicesCount,
                        Id = accessControllerId,
                        ImageKey = conflict ? "AccessDevicesFolder" : DEVICE_FOLDER_CONFLICT_IMAGE_KEY,
                        ViewType = typeof(IRootAccessControllerDevicesTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // The children are published through ChildNodesData only after the whole list is
                // built. On failure, the previous ChildNodesData is left untouched.
                ChildNodesData = result.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (System.Exception ex)
            {
                // The exception is kept for the caller to inspect rather than rethrown, and the
                // Exception result signals that ChildNodesData was not refreshed.
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Controller type that is safe to use when AccessController is null. In that case it
        /// returns a new UnknownAccessControllerType on each read.
        /// </summary>
        private IAccessControllerType ControllerType
        {
            get
            {
                return AccessController == null ? new UnknownAccessControllerType() : AccessController.ControllerType;
            }
        }
    }
}
