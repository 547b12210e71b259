/*
 * Builds the first level of folder nodes under an access controller in a tree view. The
 * constructor registers folder images under keys that the folder data later refers to.
 * GetChildNodesDataFromDatasource fetches per-controller object counts through the server proxy.
 * For each folder the operator may view it adds a TreeNodeData carrying a caption, a child count,
 * the controller id and the view interface that will present the folder; some folders also require
 * system administrator scope. The folders are stored in ChildNodesData and the outcome is reported
 * as a GetDataFromDatasourceResult, with any caught exception kept in LastException. The
 * controller's type decides which folders are offered at all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class StandardAccessControllerTreeNodeViewPresenter : AccessControllerTreeNodeViewPresenter, IAccessControllerTreeNodeViewEvents
    {
        /// <summary>
        /// Image keys that this presenter registers in UsedNodeImages; TreeNodeData.ImageKey values
        /// must name one of the registered images. The conflict key marks a devices folder whose
        /// physical resources are not synchronized.
        /// </summary>
        protected const String DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";
        protected const String ACCESS_ZONES_FOLDER_IMAGE_KEY = "access_zone";
        protected const String ALARM_ZONES_FOLDER_IMAGE_KEY = "alarm_zone";
        protected const String CONTROL_COMMAND_FOLDER_IMAGE_KEY = "control_command";
        protected const String POWER_SUPPLY_FOLDER_IMAGE_KEY = "power_supply";
        protected const String MAIN_BOARD_FOLDER_IMAGE_KEY = "main_board";

        public StandardAccessControllerTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Each image comes from the system image service as a raster for a system object type
            // and is cast to Image before being stored under its key. Literal keys used later,
            // such as "input" or "display", are not registered in this constructor.
            UsedNodeImages.Add(new TreeNodeImage
            {
                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectType.ACCESS_ZONES_FOLDER),
                Key = ACCESS_ZONES_FOLDER_IMAGE_KEY
            });
            UsedNodeImages.Add(new TreeNodeImage
            {
                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectType.POWER_SUPPLIES_FOLDER),
                Key = POWER_SUPPLY_FOLDER_IMAGE_KEY
            });
            UsedNodeImages.Add(new TreeNodeImage
            {
                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectType.MAIN_BOARD_FOLDER),
                Key = MAIN_BOARD_FOLDER_IMAGE_KEY
            });
            UsedNodeImages.Add(new TreeNodeImage
            {
                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectType.ALARM_ZONES_FOLDER),
                Key = ALARM_ZONES_FOLDER_IMAGE_KEY
            });
            UsedNodeImages.Add(new TreeNodeImage
            {
                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectType.CONTROL_COMMANDS_FOLDER),
                Key = CONTROL_COMMAND_FOLDER_IMAGE_KEY
            });
            // Same object type as the normal devices folder but requested with the CONFLICT image
            // index, giving the variant shown when ArePhysicalResourcesSynchronized returns false.
            UsedNodeImages.Add(new TreeNodeImage
            {
                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectType.DEVICES_FOLDER, (Byte)(SystemObjectImageIndex.CONFLICT)),
                Key = DEVICE_FOLDER_CONFLICT_IMAGE_KEY
            });
        }

        /// <summary>
        /// A folder counts as viewable only when HasPermission returns exactly CommandState.Normal
        /// for VIEW; any other state counts as no permission. All five lookups run before the OR.
        /// The base check is consulted only when none of the five folders is viewable, because ||
        /// stops at the first true value.
        /// </summary>
        protected override Boolean OperatorHasPermissionToAnyControllerObjects()
        {
            Boolean hasPermissionToAccessZones = CommandPermissionCache.Instance.HasPermission(SystemObjectType.ACCESS_ZONES_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal;
            Boolean hasPermissionToAlarmZones = CommandPermissionCache.Instance.HasPermission(SystemObjectType.ALARM_ZONES_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal;
            Boolean hasPermissionToPowerSupplies = CommandPermissionCache.Instance.HasPermission(SystemObjectType.POWER_SUPPLIES_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal;
            Boolean hasPermissionToMainBoard = CommandPermissionCache.Instance.HasPermission(SystemObjectType.MAIN_BOARD_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal;
            Boolean hasPermissionToControlCommands = CommandPermissionCache.Instance.HasPermission(SystemObjectType.CONTROL_COMMANDS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal;
            return hasPermissionToAccessZones || hasPermissionToAlarmZones || hasPermissionToControlCommands || hasPermissionToPowerSupplies || hasPermissionToMainBoard || base.OperatorHasPermissionToAnyControllerObjects();
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // These three services are resolved before the try block, so a failure while resolving
            // them propagates to the caller rather than being turned into ViewLoadDefaultError.
            var controllerService = (IServerProxy)Services.GetService<IServerProxy>();
            var systemInformationProxyService = (ISystemInformationProxyService)controllerService.GetService<ISystemInformationProxyService>();
            var devicesService = (IDeviceService)controllerService.GetService<IDeviceService>();

            try
            {
                // The node id of this view is used as the controller id. Every folder node below
                // gets this same Id and is told apart by its ViewType.
                var controllerId = (Int32)((IBaseTreeNodeView)View).GetNodeId();
                // One server call returns all folder counts for the controller. It is made before
                // the controller null check, so it runs even when the method then returns
                // ViewLoadError.
                var childNodesInformation = systemInformationProxyService.GetControllerObjectsCountInformation(controllerId);

                // With no loaded controller the method returns ViewLoadError, which is distinct
                // from the ViewLoadDefaultError used for exceptions, and ChildNodesData is left as
                // it was.
                if (this.AccessController == null)
                {
                    return GetDataFromDatasourceResult.ViewLoadError;
                }

                var childNodes = new List<TreeNodeData>();

                // Past the null check ControllerType is always the controller's own type. A
                // controller whose type is UNKNOWN skips every folder inside this block, but power
                // supplies, control commands and devices below are checked separately and can
                // still appear.
                if (this.ControllerType.Type != AccessControllerTypes.UNKNOWN)
                {
                    // The main board folder needs administrator scope as well as VIEW permission.
                    // Its ChildNodesCount is the fixed value 4, not a value taken from the count
                    // information.
                    if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.MAIN_BOARD_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        childNodes.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.MainBoard,
                            ChildNodesCount = 4,
                            Id = controllerId,
                            ImageKey = MAIN_BOARD_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IRootAccessControllerMainBoardTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    // The caption is chosen by controller type. The child count adds doors and
                    // door groups, so 3 doors and 2 groups give 5.
                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectType.ACCESS_DOORS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        var text = SystemObjectNames.AccessDoorPlural(AccessController.ControllerType.Type);
                        var childCount = childNodesInformation.AccessDoorsCount;
                        var childGroupCount = childNodesInformation.AccessDoorGroupsCount;

                        childNodes.Add(new TreeNodeData
                        {
                            Caption = text,
                            ChildNodesCount = childCount + childGroupCount,
                            Id = controllerId,
                            ImageKey = this.AccessController.ControllerType.IsStandardController() ? "access_door" : "access_door",
                            ViewType = typeof(IRootAccessControllerDoorsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    // The access points folder needs only VIEW permission, not administrator
                    // scope.
                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectType.ACCESS_POINTS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        var childCount = childNodesInformation.AccessPointsCount;

                        childNodes.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.AccessPointPlural,
                            ChildNodesCount = childCount,
                            Id = controllerId,
                            ImageKey = this.AccessController.ControllerType.IsStandardController() ? "access_point" : "access_point",
                            ViewType = typeof(IRootAccessControllerPointsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }


                    // Access zones, alarm zones and automation points are offered only for
                    // standard controllers, and each needs only VIEW permission.
                    if (this.ControllerType.IsStandardController())
                    {
                        if (CommandPermissionCache.Instance.HasPermission(SystemObjectType.ACCESS_ZONES_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                        {
                            var childCount = childNodesInformation.AccessZonesCount;

                            childNodes.Add(new TreeNodeData
                            {
                                Caption = SystemObjectNames.AccessZonePlural,
                                ChildNodesCount = childCount,
                                Id = controllerId,
                                ImageKey = ACCESS_ZONES_FOLDER_IMAGE_KEY,
                                ViewType = typeof(IRootAccessControllerZonesTreeNodeView),
                                ParentIdentity = 0
                            });
                        }

                        if (CommandPermissionCache.Instance.HasPermission(SystemObjectType.ALARM_ZONES_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                        {
                            var childCount = childNodesInformation.AlarmZonesCount;

                            childNodes.Add(new TreeNodeData
                            {
                                Caption = SystemObjectNames.AlarmZonePlural,
                                ChildNodesCount = childCount,
                                Id = controllerId,
                                ImageKey = ALARM_ZONES_FOLDER_IMAGE_KEY,
                                ViewType = typeof(IRootAccessControllerAlarmZonesTreeNodeView),
                                ParentIdentity = 0
                            });
                        }

                        // Like doors, the automation points folder counts both points and groups,
                        // so 4 points and 1 group give ChildNodesCount 5.
                        if (CommandPermissionCache.Instance.HasPermission(SystemObjectType.AUTOMATION_POINTS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                        {
                            var expectedParentChildNodes = childNodesInformation.AutomationPointsCount;
                            var expectedGroupChildNodes = childNodesInformation.AutomationPointGroupsCount;

                            childNodes.Add(new TreeNodeData
                            {
                                Caption = SystemObjectNames.AutomationPointPlural,
                                ChildNodesCount = expectedParentChildNodes + expectedGroupChildNodes,
                                Id = controllerId,
                                ImageKey = "automation_point",
                                ViewType = typeof(IRootAccessControllerAutomationPointsTreeNodeView),
                                ParentIdentity = 0
                            });
                        }
                    }

                    // From here on every folder requires system administrator scope in addition to
                    // VIEW permission. The credential data inputs folder is presented by the
                    // readers view interface.
                    if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.CREDENTIAL_DATA_INPUTS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        var childCount = childNodesInformation.CredentialDataInputsCount;

                        childNodes.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.CredentialDataInputPlural,
                            ChildNodesCount = childCount,
                            Id = controllerId,
                            ImageKey = "credential_data_input",
                            ViewType = typeof(IRootAccessControllerReadersTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.INPUTS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        var childCount = childNodesInformation.InputsCount;

                        childNodes.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.InputPlural,
                            ChildNodesCount = childCount,
                            Id = controllerId,
                            ImageKey = "input",
                            ViewType = typeof(IRootAccessControllerInputsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.OUTPUTS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        var childCount = childNodesInformation.OutputsCount;

                        childNodes.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.OutputPlural,
                            ChildNodesCount = childCount,
                            Id = controllerId,
                            ImageKey = "output",
                            ViewType = typeof(IRootAccessControllerOutputsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.FUNCTION_KEYS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        var childCount = childNodesInformation.FunctionKeysCount;

                        childNodes.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.FunctionKeyPlural,
                            ChildNodesCount = childCount,
                            Id = controllerId,
                            ImageKey = "function_key",
                            ViewType = typeof(IRootAccessControllerFunctionKeysTreeNodeView),
                            ParentIdentity = 0
                        });
                    }

                    if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.DISPLAYS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        var childCount = childNodesInformation.DisplaysCount;

                        childNodes.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.DisplayPlural,
                            ChildNodesCount = childCount,
                            Id = controllerId,
                            ImageKey = "display",
                            ViewType = typeof(IRootAccessControllerDisplaysTreeNodeView),
                            ParentIdentity = 0
                        });
                    }
                }

                // Power supplies sit outside the UNKNOWN type check, so they are offered for any
                // controller type when scope and permission allow.
                if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.POWER_SUPPLIES_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                {
                    var childCount = childNodesInformation.PowerSuppliesCount;

                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.PowerSupplyPlural,
                        ChildNodesCount = childCount,
                        Id = controllerId,
                        ImageKey = POWER_SUPPLY_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessControllerPowerSuppliesTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // Control commands need a standard controller, administrator scope and VIEW
                // permission, and are also outside the UNKNOWN type check.
                if (this.ControllerType.IsStandardController())
                {
                    if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.CONTROL_COMMANDS_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                    {
                        var childCount = childNodesInformation.ControlCommandsCount;

                        childNodes.Add(new TreeNodeData
                        {
                            Caption = SystemObjectNames.ControlCommandPlural,
                            ChildNodesCount = childCount,
                            Id = controllerId,
                            ImageKey = CONTROL_COMMAND_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IRootAccessControllerControlCommandsTreeNodeView),
                            ParentIdentity = 0
                        });
                    }
                }

                // The devices folder makes one more server call per load to decide its image.
                // Synchronized resources show "hardware_resources"; otherwise the conflict image
                // registered in the constructor is used.
                if (HasCurrentOperatorSystemAdministratorScope() && CommandPermissionCache.Instance.HasPermission(SystemObjectType.DEVICES_FOLDER, RacsPermissionType.VIEW) == CommandState.Normal)
                {
                    var childCount = childNodesInformation.DevicesCount;
                    var areResourcesSychronized = devicesService.ArePhysicalResourcesSynchronized(controllerId);

                    childNodes.Add(new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeResourcesText,
                        ChildNodesCount = childCount,
                        Id = controllerId,
                        ImageKey = areResourcesSychronized ? "hardware_resources" : DEVICE_FOLDER_CONFLICT_IMAGE_KEY,
                        ViewType = typeof(IRootAccessControllerDevicesTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // The array keeps the order of the Add calls: main board, doors, points, zones,
                // alarm zones, automation points, credential data inputs, inputs, outputs,
                // function keys, displays, power supplies, control commands, devices.
                // ChildNodesData is replaced only on this success path.
                ChildNodesData = childNodes.ToArray();

                return GetDataFromDatasourceResult.ViewLoadSuccess;
            }
            catch (Exception ex)
            {
                // Any exception raised inside the try block is kept in LastException,
                // ChildNodesData is not updated, and the caller gets ViewLoadDefaultError.
                LastException = ex;

                return GetDataFromDatasourceResult.ViewLoadDefaultError;
            }
        }

        /// <summary>
        /// Never returns null: with no loaded controller each read creates a new
        /// UnknownAccessControllerType, otherwise it returns the controller's own type. Callers can
        /// therefore test Type and IsStandardController without a null check.
        /// </summary>
        protected IAccessControllerType ControllerType
        {
            get
            {
                if (this.AccessController == null)
                {
                    return new UnknownAccessControllerType();
                }
                else
                {
                    return this.AccessController.ControllerType;
                }
            }
        }
    }
}
