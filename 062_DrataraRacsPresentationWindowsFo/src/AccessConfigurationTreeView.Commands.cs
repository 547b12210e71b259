/*
 * Defines the tree view's command codes as short constants nested inside
 * AccessConfigurationTreeView. Private tables serve code inside the view, and public single-code
 * classes can also be read from outside it. Most entries alias the shared Add, Edit, Delete and
 * Open codes from CommandCodes or other shared command tables, so many differently named constants
 * carry the same value. The rest are literals or enum members cast to short. Nothing here runs and
 * there is no state: every value is fixed at compile time and copied into the code that reads it.
 * Any switch over several of these codes must avoid two case labels with equal values, which the
 * compiler rejects.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView
    {
        /// <summary>
        /// The access configuration tree's command codes under the names its menus compare a command's code with:
        /// the codes its node presenters get from the command manager (the common open, add, edit and delete
        /// codes where the presenter keeps them, and the codes its menus compare as numbers on the sibling nodes where
        /// presenters of one kind of item bind different ones); codes of 7401 and up are bound by no node presenter yet.
        /// </summary>
        private static class Commands
        {
            /// <summary>
            /// Nests one class per kind of item and one class per action inside it, so a code is
            /// read by its full path, such as
            /// Commands.AccessConfiguration.PortProfile.ShowEdit.CommandCode. The path names the
            /// item and the action, but the value alone does not, since it is just the shared Edit
            /// code.
            /// </summary>
            public static class AccessConfiguration
            {
                /// <summary>
                /// The asset, access, person and visitor group classes all set ShowAdd to the
                /// shared Add code. A check on any of those four ShowAdd codes therefore matches
                /// the same value and cannot tell the four kinds apart.
                /// </summary>
                public static class AccessAssetGroup
                {
                    public static class ShowAdd
                    {
                        /// <summary>
                        /// A const copies the value of CommandCodes.Add into this assembly at
                        /// compile time, so a change to the source takes effect here only after a
                        /// rebuild. The source must be a constant that fits in short, or this line
                        /// does not compile.
                        /// </summary>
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
                    /// <summary>
                    /// This is the only person group action that is not one of the shared codes; it
                    /// comes from a member of another command set.
                    /// </summary>
                    public static class ShowOnlineCreationWizard
                    {
                        /// <summary>
                        /// The explicit cast is needed because an enum member does not convert to
                        /// short implicitly. In a constant expression, an out-of-range value stops
                        /// compilation instead of wrapping.
                        /// </summary>
                        public const short CommandCode = (short)Dratara.Racs.Commands.AccessUserPersonOfAccessUserPersonGroup.ShowOnlineWizardToCreate;
                    }
                }
                public static class AccessVisitorGroup
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                }
                /// <summary>
                /// Port profile and port template share the add, edit and delete codes, but each
                /// has its own save-close literal, 7401 and 7402. Only the save-close code tells a
                /// profile command from a template command by value alone.
                /// </summary>
                public static class PortProfile
                {
                    public static class ShowAdd
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
                    }
                    /// <summary>
                    /// ShowDeleteClose maps to the shared Delete code, the same value as every
                    /// ShowDelete code in the sibling classes. Delete-close and plain delete
                    /// therefore compare equal.
                    /// </summary>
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
                        /// <summary>
                        /// A literal code must stay within short's range of -32768 to 32767; a
                        /// value such as 40000 would not compile as a short constant.
                        /// </summary>
                        public const short CommandCode = 7401;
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
                        public const short CommandCode = 7402;
                    }
                }
                /// <summary>
                /// Unlike the classes above it, this class has delete and edit codes but no
                /// ShowAdd.
                /// </summary>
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
            /// <summary>
            /// Each of the four terminal classes here has ShowAdd, ShowDelete and ShowEdit bound to
            /// the shared Add, Delete and Edit codes. Only the key depositor class adds further
            /// actions.
            /// </summary>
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
                /// <summary>
                /// Besides the shared codes, SetClock and ShowConfigurationPrint come from a routed
                /// command set and ShowDouplicate is a literal. For a comparison to pick one of
                /// them, each value must differ from the others and from the shared codes.
                /// </summary>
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
                        public const short CommandCode = Dratara.RoutedCommands.ConfigurationDump;
                    }
                    public static class ShowDelete
                    {
                        public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
                    }
                    public static class ShowDouplicate
                    {
                        /// <summary>
                        /// As a literal, 7404 does not follow any change made in a shared command
                        /// table.
                        /// </summary>
                        public const short CommandCode = 7404;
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
            /// <summary>
            /// From here on, the classes for single kinds of item hold plain AddNew and Open fields
            /// rather than nested action classes. They are read as Commands.AccessCredential.Open
            /// instead of through a CommandCode field.
            /// </summary>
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
                /// <summary>
                /// ShowZoneOccupancy is the one extra action in this run of AddNew and Open
                /// classes. It carries no cast, so its source member must be an integral constant
                /// whose value fits in short.
                /// </summary>
                public const short ShowZoneOccupancy = Dratara.Racs.Application.Commands.Command.ShowOccupancyAccessZone;
            }
            /// <summary>
            /// Constants and nested classes in Commands sit in ordinal alphabetical order by name,
            /// mixed together. That is why AddVirtualTerminalFunctionKey falls between AccessZone
            /// and AlarmZone; keeping the order when adding a code keeps lookups by eye simple.
            /// </summary>
            public const short AddVirtualTerminalFunctionKey = 1130;
            /// <summary>
            /// The virtual terminal input literals run 1124, 1125, 1126 for add, edit and delete.
            /// The function key literals at 1130, 1131 and 1132 follow the same add, edit, delete
            /// order.
            /// </summary>
            public const short AddVirtualTerminalInput = 1124;
            public static class AlarmZone
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            /// <summary>
            /// Assign is a separate literal from AssignAccessPoint, AssignAsset and AssignPerson. A
            /// comparison against Assign does not match the more specific assign codes.
            /// </summary>
            public const short Assign = 7407;
            public const short AssignAccessPoint = 1031;
            /// <summary>
            /// AccessUserPersonAccessUserAssetAssignCommand below also has the value 1027, so the
            /// two names compare equal and cannot both be case labels in one switch.
            /// </summary>
            public const short AssignAsset = 1027;
            public const short AssignPerson = Dratara.CommonCommands.AssignExceptionPerson;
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
            /// <summary>
            /// Create is the shared Add code under a second name. The same holds for Delete, Edit
            /// and Open at this level, so, for example, Commands.Create == Commands.Floor.AddNew
            /// and Commands.Open == Commands.Lift.Open both hold.
            /// </summary>
            public const short Create = Dratara.Application.Commands.CommandCodes.Add;
            public const short Delete = Dratara.Application.Commands.CommandCodes.Delete;
            public const short DeleteVirtualTerminalFunctionKey = 1132;
            public const short DeleteVirtualTerminalInput = 1126;
            /// <summary>
            /// Domain holds a single class, whose port master group actions follow the same
            /// ShowAdd, ShowDelete and ShowEdit pattern as the terminal classes.
            /// </summary>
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
            /// <summary>
            /// Export (7411) and Import (7422) are plain literals at this level. Export differs
            /// from ToolbarCommandType.ExportConfigurationToCSV (7455), so the two export codes
            /// never compare equal.
            /// </summary>
            public const short Export = 7411;
            public static class Floor
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            /// <summary>
            /// Each folder class pairs a PublishChanges code with a RevertChanges code one higher,
            /// from 7412 and 7413 up to 7420 and 7421. Every pair is distinct, so a publish code
            /// for one folder kind never matches another kind's by value.
            /// </summary>
            public static class Folder
            {
                public const short PublishChanges = 7412;
                public const short RevertChanges = 7413;
            }
            public static class FolderFloor
            {
                public const short PublishChanges = 7414;
                public const short RevertChanges = 7415;
            }
            public static class FolderKoneGroupController
            {
                public const short PublishChanges = 7416;
                public const short RevertChanges = 7417;
            }
            public static class FolderKoneGroupControllerCallType
            {
                public const short PublishChanges = 7418;
                public const short RevertChanges = 7419;
            }
            public static class FolderKoneGroupControllerDop
            {
                public const short PublishChanges = 7420;
                public const short RevertChanges = 7421;
            }
            public const short Import = 7422;
            /// <summary>
            /// From this class through the turnstile display class, item classes add Publish and
            /// RevertChanges literals to the shared AddNew and Open codes. Each pair is again
            /// consecutive, running from 7423 and 7424 up to 7435 and 7436.
            /// </summary>
            public static class KoneAccessRight
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7423;
                public const short RevertChanges = 7424;
            }
            public static class KoneCallType
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7425;
                public const short RevertChanges = 7426;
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
            /// <summary>
            /// This class and the other virtual controller class below have Delete instead of
            /// AddNew and Open, together with their own publish and revert pair.
            /// </summary>
            public static class KoneGroupVirtualController
            {
                public const short Delete = Dratara.Application.Commands.CommandCodes.Delete;
                public const short Publish = 7427;
                public const short RevertChanges = 7428;
            }
            public static class KoneHomeFloor
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7429;
                public const short RevertChanges = 7430;
            }
            public static class KonePersonCategory
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7431;
                public const short RevertChanges = 7432;
            }
            public static class KoneTimeZone
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7433;
                public const short RevertChanges = 7434;
            }
            public static class KoneTurnstileDisplay
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
                public const short Publish = 7435;
                public const short RevertChanges = 7436;
            }
            public static class KoneVirtualController
            {
                public const short Delete = Dratara.Application.Commands.CommandCodes.Delete;
                public const short Publish = 7437;
                public const short RevertChanges = 7438;
                public const short SearchAndRecognize = 1065;
                /// <summary>
                /// CommunicationServerDumpConfigurationCommand and
                /// FingerprintDeviceSendConfigurationCommand below also have the value 1072. All
                /// three compare equal, so the value alone cannot tell them apart, and no two of
                /// them can share one switch.
                /// </summary>
                public const short Synchronize = 1072;
            }
            public static class Lift
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            /// <summary>
            /// This top-level Open equals every nested Open and every public class ending in
            /// OpenCommand, because they all alias the shared Open code.
            /// </summary>
            public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            public static class PerimeterZone
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
                public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            }
            /// <summary>
            /// Unlike UnassignAsset (7441) and UnassignPerson (1048), which are literals, this code
            /// tracks a shared code and follows changes to it after a rebuild.
            /// </summary>
            public const short UnassignAccessPoint = Dratara.CommonCommandCodes.RemoveAssignedObject;
            public const short UnassignAsset = 7441;
            public const short UnassignPerson = 1048;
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
            /// <summary>
            /// This class has only AddNew and no Open.
            /// </summary>
            public static class VisitorForm
            {
                public const short AddNew = Dratara.Application.Commands.CommandCodes.Add;
            }
        }

        /// <summary>
        /// This is a second private table, separate from Commands. Its Add, Delete, Edit and Open
        /// equal Commands.Create, Delete, Edit and Open. The remaining entries are per-action codes
        /// for inputs, outputs, control commands and function keys, drawn from several shared
        /// tables and from literals.
        /// </summary>
        private static class ContextMenuCommandCode
        {
            public const short Add = Dratara.Application.Commands.CommandCodes.Add;
            public const short AddControlCommand = 1146;
            public const short AddInput = 1039;
            public const short AddOutput = 1040;
            public const short Assign = Dratara.RACSCommandCodes.AssignFunctionKeyToPowerSupply;
            public const short Delete = Dratara.Application.Commands.CommandCodes.Delete;
            public const short DeleteControlCommand = Dratara.RACSCommandCodes.DeletePowerSupplyControlCommandForm;
            /// <summary>
            /// Both function key codes are cast from a domain enumeration, which is why they need
            /// (short) while the control command codes beside them do not.
            /// </summary>
            public const short DeleteFunctionKey = (short)Dratara.Racs.Domain.MainModule.Enumerations.RacsCommands.DeleteMainBoardFunctionKey;
            public const short DeleteInput = Dratara.Application.Commands.CommandCodes.DeletePowerSupplyInput;
            public const short DeleteOutput = 1060;
            public const short Edit = Dratara.Application.Commands.CommandCodes.Edit;
            public const short EditControlCommand = Dratara.SystemCommands.EditMainBoardControlCommand;
            public const short EditFunctionKey = (short)Dratara.Racs.Domain.MainModule.Enumerations.RacsCommands.EditMainBoardFunctionKey;
            /// <summary>
            /// Commands.EditVirtualTerminalInput also has the value 1125, so the two names compare
            /// equal.
            /// </summary>
            public const short EditInput = 1125;
            public const short EditOutput = 1128;
            public const short Open = Dratara.Application.Commands.CommandCodes.Open;
            /// <summary>
            /// Refresh and Reload are the consecutive literals 7461 and 7462, and no other literal
            /// in this file uses either value.
            /// </summary>
            public const short Refresh = 7461;
            public const short Reload = 7462;
            public const short RemoteCommand = Dratara.SystemCommandCode.ExecuteRemoteCommand;
            /// <summary>
            /// This code comes from the SNMP support's command code enumeration, and the cast makes
            /// it a short like the rest.
            /// </summary>
            public const short ShowCurrentBatteryVoltage = (short)Dratara.Racs.Application.Commands.Support.SnmpSupport.SnmpSystemCommandCode.ShowBatteryVoltage;
        }

        /// <summary>
        /// Holds device and door action codes, most drawn from shared tables, plus the door
        /// literals 2153 and 2154 and the remote command literal 1154. Each source must be an
        /// integral constant that fits in short for these lines to compile.
        /// </summary>
        private static class RacsCommandCode
        {
            public const short AccessDoorRemoteCommand = 1154;
            public const short AddAccessDoor = Dratara.SystemObjectCommandsCode.AddAccessDoor;
            public const short AddAutomationPoint = Dratara.SystemObjectCodes.AddAutomationPointInSelectedAutomationPointGroup;
            public const short MoveToNetwork = Dratara.Application.Commands.CommandId.MoveControllerToOtherNetwork;
            public const short ReadInputState = Dratara.Application.Commands.CommandNames.ShowInputReadStateCommandName;
            public const short RefreshOutputState = Dratara.FormerSystemCommands.REFRESH_OUTPUT;
            public const short SetOutputPattern = Dratara.FormerSystemCommands.SET_OUTPUT_PATTERN;
            public const short ShowAccessDoorAllowedUsers = 2153;
            public const short ShowAccessDoorCredentialsWithAccess = 2154;
            public const short ShowDeviceStatus = Dratara.Application.Commands.CommandNames.ShowDeviceStateCommandName;
        }

        /// <summary>
        /// Holds tree-wide actions with the literals 7451 to 7454. Delete here is written as a
        /// literal rather than as a reference to the shared Delete code used by Commands.Delete, so
        /// it does not follow that code.
        /// </summary>
        private static class TreeViewCommandType
        {
            public const short BatchImport = 7451;
            public const short CollapseAll = 7452;
            public const short Delete = 7453;
            public const short ExpandAll = 7454;
        }

        /// <summary>
        /// The codes 7455 and 7456 continue the run of TreeViewCommandType, so tree and toolbar
        /// codes never collide with each other.
        /// </summary>
        private static class ToolbarCommandType
        {
            public const short ExportConfigurationToCSV = 7455;
            public const short ReconstructMacroAccessRules = 7456;
        }

        /// <summary>
        /// Holds a single code, 7463, which is one past ContextMenuCommandCode.Reload.
        /// </summary>
        private static class RacsUserCommands
        {
            public const short ViewDevice = 7463;
        }

        /// <summary>
        /// From here on the classes are public, so code outside the view can read them as
        /// AccessConfigurationTreeView.AccessCredentialAddCommand.CommandCode. Each class wraps one
        /// code in a CommandCode field, and most alias the shared Add, Delete, Edit or Open code.
        /// </summary>
        public static class AccessCredentialAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class AccessCredentialAddNewFactorCommand
        {
            /// <summary>
            /// 1118 is a literal and appears nowhere else in this file.
            /// </summary>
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
            /// <summary>
            /// This value pairs with AccessCredentialSetUsageLimit's 2138; the read code is the
            /// higher of the two.
            /// </summary>
            public const short CommandCode = 2139;
        }
        public static class AccessCredentialResetAPBCommand
        {
            /// <summary>
            /// AccessUserPersonResetCredentialAPB is also 2205, so the credential and person reset
            /// codes are equal literals. The visitor reset code comes from SystemCommands instead.
            /// </summary>
            public const short CommandCode = 2205;
        }
        public static class AccessCredentialSetUsageLimit
        {
            public const short CommandCode = 2138;
        }
        /// <summary>
        /// The advanced, basic and group access rights classes use the same four shared codes. For
        /// example, AccessRightsBasicEditCommand.CommandCode ==
        /// AccessRightsGroupEditCommand.CommandCode always holds.
        /// </summary>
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
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class AccessRightsGroupDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class AccessRightsGroupEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class AccessRightsGroupOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        /// <summary>
        /// Unlike the group's add, delete, edit and open classes that follow, these three adding
        /// codes come from SystemCommandCode, one for each kind of user.
        /// </summary>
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
            public const short CommandCode = 1027;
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
            /// <summary>
            /// The online delete (2022) and online edit (2021) codes are literals, separate from
            /// the shared Delete and Edit codes of the same person classes.
            /// </summary>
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
            /// <summary>
            /// The person's find, print and reset codes are literals, while the matching visitor
            /// codes come from SystemCommands. A change to one side's value does not carry over to
            /// the other.
            /// </summary>
            public const short CommandCode = 2197;
        }
        public static class AccessUserPersonOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class AccessUserPersonPrintAccessCardCommand
        {
            public const short CommandCode = 2141;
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
            public const short CommandCode = Dratara.SystemCommands.AddAccessUserAssetToAccessUserPerson;
        }
        public static class AccessUserVisitorAssignCredentialCommand
        {
            public const short CommandCode = Dratara.SystemCommands.AddAccessCredentialToAccessUserPerson;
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
            public const short CommandCode = Dratara.SystemCommands.FindUser;
        }
        public static class AccessUserVisitorOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
        public static class AccessUserVisitorPrintAccessCardCommand
        {
            public const short CommandCode = Dratara.SystemCommands.PrintUserCard;
        }
        public static class AccessUserVisitorResetCredentialAPB
        {
            public const short CommandCode = Dratara.SystemCommands.ResetCredentialAPB;
        }
        /// <summary>
        /// The calendar, composite command, credential authentication factor, schedule and virtual
        /// controller server classes hold only the four shared codes.
        /// </summary>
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
            /// <summary>
            /// This is the third name for 1072, together with
            /// FingerprintDeviceSendConfigurationCommand and
            /// Commands.KoneVirtualController.Synchronize.
            /// </summary>
            public const short CommandCode = 1072;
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
            /// <summary>
            /// The server's firmware update is the literal 2280, while NetworkUpdateFirmwareCommand
            /// takes its value from ApplicationCommandCodes.
            /// </summary>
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
            public const short CommandCode = 1072;
        }
        /// <summary>
        /// The network classes take their extra actions, such as dump configuration, the controller
        /// creation wizard and the firmware update, from ApplicationCommandCodes rather than from
        /// literals.
        /// </summary>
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
        /// <summary>
        /// Like the other classes from calendar onward that carry only the shared codes, this class
        /// adds nothing beyond add, delete, edit and open. A new public class should keep the
        /// alphabetical order and the CommandCode field name.
        /// </summary>
        public static class VirtualControllerServerAddCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Add;
        }
        public static class VirtualControllerServerDeleteCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class VirtualControllerServerEditCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Edit;
        }
        public static class VirtualControllerServerOpenCommand
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
    }
}
