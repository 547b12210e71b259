namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView
    {
        /// <summary>
        /// The access configuration tree's command codes under the names its menus compare a command's code with:
        /// the codes its node presenters get from the command manager (the common open, add, edit and delete
        /// codes where the presenter keeps them); codes of 7001 and up are bound by no node presenter yet.
        /// </summary>
        private static class Commands
        {
            public static class AccessConfiguration
            {
                public static class AccessAssetGroup
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                }
                public static class AccessGroup
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                }
                public static class AccessPersonGroup
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    public static class ShowOnlineCreationWizard
                    {
                        public const short CommandCode = 7001;
                    }
                }
                public static class AccessVisitorGroup
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                }
                public static class PortProfile
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    public static class ShowDeleteClose
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowEdit
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
                    }
                    public static class ShowSaveClose
                    {
                        public const short CommandCode = 7002;
                    }
                }
                public static class PortTemplate
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    public static class ShowDeleteClose
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowEdit
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
                    }
                    public static class ShowSaveClose
                    {
                        public const short CommandCode = 7003;
                    }
                }
                public static class PortVirtualTerminal
                {
                    public static class ShowDelete
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowEdit
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
                    }
                }
            }
            public static class AccessControl
            {
                public static class GalaxyVirtualTerminal
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    public static class ShowDelete
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowEdit
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
                    }
                }
                public static class IntegraVirtualTerminal
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    public static class ShowDelete
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowEdit
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
                    }
                }
                public static class KeyDepositorVirtualTerminal
                {
                    public static class SetClock
                    {
                        public const short CommandCode = Dratara.RoutedCommands.SetClock;
                    }
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    public static class ShowConfigurationPrint
                    {
                        public const short CommandCode = 7004;
                    }
                    public static class ShowDelete
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowDouplicate
                    {
                        public const short CommandCode = 7005;
                    }
                    public static class ShowEdit
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
                    }
                }
                public static class OtisVirtualTerminal
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    public static class ShowDelete
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowEdit
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
                    }
                }
            }
            public static class AccessCredential
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class AccessPoint
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class AccessUser
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class AccessUserAsset
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class AccessUserGroup
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class AccessZone
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short ShowZoneOccupancy = 2184;
            }
            public const short AddVirtualTerminalFunctionKey = 7006;
            public const short AddVirtualTerminalInput = 7007;
            public static class AlarmZone
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public const short Assign = 7008;
            public const short AssignAccessPoint = 7009;
            public const short AssignAsset = 7010;
            public const short AssignPerson = 7011;
            public static class AuthenticationFactorType
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class AuthenticationPolicy
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public const short Create = Dratara.Application.Commands.CommandCodes.Add;
            public const short Delete = Dratara.Application.Commands.CommandCodes.Delete;
            public const short DeleteVirtualTerminalFunctionKey = 1132;
            public const short DeleteVirtualTerminalInput = 1126;
            public static class Domain
            {
                public static class PortMasterGroup
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    public static class ShowDelete
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowEdit
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
                    }
                }
            }
            public const short Edit = Dratara.Application.Commands.CommandCodes.Edit;
            public const short EditVirtualTerminalFunctionKey = 1131;
            public const short EditVirtualTerminalInput = 1125;
            public const short Export = 7012;
            public static class Floor
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class Folder
            {
                public const short PublishChanges = 7013;
                public const short RevertChanges = 7014;
            }
            public static class FolderFloor
            {
                public const short PublishChanges = 7015;
                public const short RevertChanges = 7016;
            }
            public static class FolderKoneGroupController
            {
                public const short PublishChanges = 7017;
                public const short RevertChanges = 7018;
            }
            public static class FolderKoneGroupControllerCallType
            {
                public const short PublishChanges = 7019;
                public const short RevertChanges = 7020;
            }
            public static class FolderKoneGroupControllerDop
            {
                public const short PublishChanges = 7021;
                public const short RevertChanges = 7022;
            }
            public const short Import = 7023;
            public static class KoneAccessRight
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7024;
                public const short RevertChanges = 7025;
            }
            public static class KoneCallType
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7026;
                public const short RevertChanges = 7027;
            }
            public static class KoneGroupController
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class KoneGroupControllerCallType
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class KoneGroupControllerDop
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class KoneGroupVirtualController
            {
                public const short Delete = Dratara.Application.Commands.CommandCodes.Delete;
                public const short Publish = 7028;
                public const short RevertChanges = 7029;
            }
            public static class KoneHomeFloor
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7030;
                public const short RevertChanges = 7031;
            }
            public static class KonePersonCategory
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7032;
                public const short RevertChanges = 7033;
            }
            public static class KoneTimeZone
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7034;
                public const short RevertChanges = 7035;
            }
            public static class KoneTurnstileDisplay
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7036;
                public const short RevertChanges = 7037;
            }
            public static class KoneVirtualController
            {
                public const short Delete = Dratara.Application.Commands.CommandCodes.Delete;
                public const short Publish = 7038;
                public const short RevertChanges = 7039;
                public const short SearchAndRecognize = 7040;
                public const short Synchronize = 1072;
            }
            public static class Lift
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            public static class PerimeterZone
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public const short UnassignAccessPoint = 7041;
            public const short UnassignAsset = 7042;
            public const short UnassignPerson = 7043;
            public static class VisitZone
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class VisitorAccessUser
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            public static class VisitorForm
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
            }
        }

        private static class ContextMenuCommandCode
        {
            public const short Add = Dratara.Application.Commands.CommandCodes.Add;
            public const short AddControlCommand = 7058;
            public const short AddInput = 7059;
            public const short AddOutput = 7060;
            public const short Assign = Dratara.RACSCommandCodes.AssignFunctionKeyToPowerSupply;
            public const short Delete = Dratara.Application.Commands.CommandCodes.Delete;
            public const short DeleteControlCommand = Dratara.RACSCommandCodes.DeletePowerSupplyControlCommandForm;
            public const short DeleteFunctionKey = (short)Dratara.Racs.Domain.MainModule.Enumerations.RacsCommands.DeleteMainBoardFunctionKey;
            public const short DeleteInput = Dratara.Application.Commands.CommandCodes.DeletePowerSupplyInput;
            public const short DeleteOutput = 1060;
            public const short Edit = Dratara.Application.Commands.CommandCodes.Edit;
            public const short EditControlCommand = 7061;
            public const short EditFunctionKey = (short)Dratara.Racs.Domain.MainModule.Enumerations.RacsCommands.EditMainBoardFunctionKey;
            public const short EditInput = 1125;
            public const short EditOutput = 1128;
            public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            public const short Refresh = 7062;
            public const short Reload = 7063;
            public const short RemoteCommand = Dratara.SystemCommandCode.ExecuteRemoteCommand;
            public const short ShowCurrentBatteryVoltage = 7064;
        }

        private static class RacsCommandCode
        {
            public const short AccessDoorRemoteCommand = Dratara.SystemObjectCommandsCode.AddAccessDoor;
            public const short AddAccessDoor = 7047;
            public const short AddAutomationPoint = 7048;
            public const short MoveToNetwork = 7049;
            public const short ReadInputState = 7050;
            public const short RefreshOutputState = Dratara.FormerSystemCommands.REFRESH_OUTPUT;
            public const short SetOutputPattern = Dratara.FormerSystemCommands.SET_OUTPUT_PATTERN;
            public const short ShowAccessDoorAllowedUsers = 2153;
            public const short ShowAccessDoorCredentialsWithAccess = 7051;
            public const short ShowDeviceStatus = Dratara.Application.Commands.CommandNames.ShowDeviceStateCommandName;
        }

        private static class TreeViewCommandType
        {
            public const short BatchImport = 7052;
            public const short CollapseAll = 7053;
            public const short Delete = 7054;
            public const short ExpandAll = 7055;
        }

        private static class ToolbarCommandType
        {
            public const short ExportConfigurationToCSV = 7056;
            public const short ReconstructMacroAccessRules = 7057;
        }

        private static class RacsUserCommands
        {
            public const short ViewDevice = 7065;
        }

        public static class AccessCredentialAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class AccessCredentialAddNewFactorCommand
        {
            public const short CommandCode = 1118;
        }
        public static class AccessCredentialDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class AccessCredentialEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class AccessCredentialOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class AccessCredentialReadUsageLimit
        {
            public const short CommandCode = 2139;
        }
        public static class AccessCredentialResetAPBCommand
        {
            public const short CommandCode = 2205;
        }
        public static class AccessCredentialSetUsageLimit
        {
            public const short CommandCode = 2138;
        }
        public static class AccessRightsAdvancedAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class AccessRightsAdvancedDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class AccessRightsAdvancedEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class AccessRightsAdvancedOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class AccessRightsBasicAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class AccessRightsBasicDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class AccessRightsBasicEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class AccessRightsBasicOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class AccessRightsGroupAddCommand
        {
            public const short CommandCode = 7066;
        }
        public static class AccessRightsGroupDeleteCommand
        {
            public const short CommandCode = 7067;
        }
        public static class AccessRightsGroupEditCommand
        {
            public const short CommandCode = 7068;
        }
        public static class AccessRightsGroupOpenCommand
        {
            public const short CommandCode = 7069;
        }
        public static class AccessUserGroupAccessUserAssetAddCommand
        {
            public const short CommandCode = Dratara.SystemCommandCode.AddingAccessUserAsset;
        }
        public static class AccessUserGroupAccessUserPersonAddCommand
        {
            public const short CommandCode = Dratara.SystemCommandCode.AddingAccessUserPerson;
        }
        public static class AccessUserGroupAccessUserVisitorAddCommand
        {
            public const short CommandCode = Dratara.SystemCommandCode.AddingAccessUserVisitor;
        }
        public static class AccessUserGroupAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class AccessUserGroupDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class AccessUserGroupEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class AccessUserGroupOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class AccessUserPersonAccessUserAssetAssignCommand
        {
            public const short CommandCode = 7070;
        }
        public static class AccessUserPersonAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class AccessUserPersonDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class AccessUserPersonDeleteOnlineCommand
        {
            public const short CommandCode = 2022;
        }
        public static class AccessUserPersonEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class AccessUserPersonEditOnlineCommand
        {
            public const short CommandCode = 2021;
        }
        public static class AccessUserPersonFindCommand
        {
            public const short CommandCode = 2197;
        }
        public static class AccessUserPersonOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class AccessUserPersonPrintAccessCardCommand
        {
            public const short CommandCode = 7071;
        }
        public static class AccessUserPersonResetCredentialAPB
        {
            public const short CommandCode = 2205;
        }
        public static class AccessUserVisitorAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class AccessUserVisitorAssignAssetCommand
        {
            public const short CommandCode = 7072;
        }
        public static class AccessUserVisitorAssignCredentialCommand
        {
            public const short CommandCode = 7073;
        }
        public static class AccessUserVisitorDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class AccessUserVisitorEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class AccessUserVisitorFindCommand
        {
            public const short CommandCode = 7074;
        }
        public static class AccessUserVisitorOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class AccessUserVisitorPrintAccessCardCommand
        {
            public const short CommandCode = 7075;
        }
        public static class AccessUserVisitorResetCredentialAPB
        {
            public const short CommandCode = 7076;
        }
        public static class CalendarAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class CalendarDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class CalendarEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class CalendarOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class CommunicationServerAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class CommunicationServerDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class CommunicationServerDumpConfigurationCommand
        {
            public const short CommandCode = 7077;
        }
        public static class CommunicationServerEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class CommunicationServerOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class CommunicationServerUpdateFirmwareCommand
        {
            public const short CommandCode = 2280;
        }
        public static class CompositeCommandAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class CompositeCommandDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class CompositeCommandEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class CompositeCommandOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class CredentialAuthenticationFactorAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class CredentialAuthenticationFactorDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class CredentialAuthenticationFactorEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class CredentialAuthenticationFactorOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class FingerprintDeviceAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class FingerprintDeviceDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class FingerprintDeviceEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class FingerprintDeviceOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class FingerprintDeviceSendConfigurationCommand
        {
            public const short CommandCode = 7078;
        }
        public static class NetworkAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class NetworkDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class NetworkDumpConfigurationCommand
        {
            public const short CommandCode = Dratara.ApplicationCommandCodes.SendConfigurationDump;
        }
        public static class NetworkEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class NetworkOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class NetworkRootShowControllerCreationWizardCommand
        {
            public const short CommandCode = Dratara.ApplicationCommandCodes.ShowControllerCreationWizard;
        }
        public static class NetworkUpdateFirmwareCommand
        {
            public const short CommandCode = Dratara.ApplicationCommandCodes.UpdateFirmware;
        }
        public static class ScheduleAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class ScheduleDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class ScheduleEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class ScheduleOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class VirtualControllerServerAddCommand
        {
            public const short CommandCode = 7079;
        }
        public static class VirtualControllerServerDeleteCommand
        {
            public const short CommandCode = 7080;
        }
        public static class VirtualControllerServerEditCommand
        {
            public const short CommandCode = 7081;
        }
        public static class VirtualControllerServerOpenCommand
        {
            public const short CommandCode = 7082;
        }
    }
}
