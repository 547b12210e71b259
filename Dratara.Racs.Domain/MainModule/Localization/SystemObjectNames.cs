/*
 * Supplies display names for kinds of system object from the SystemObjectNames resources. Most
 * members are plain properties that read one text by key through a cached ResourceManager in
 * Culture. The methods at the end choose the key first. Door texts switch to floor keys for
 * controllers that are not standard. GetSystemObjectName finds the key by matching a numeric code
 * against the public static fields of RacsSystemObjectCodes, and CreateDefaultName uses the object
 * type's own text. Those two fall back to the key itself, or to the code's digits, where no text
 * exists; the door lookups have no such fallback.
 */
using System;
using System.Linq;
using System.Reflection;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Localization
{
    /// <summary>
    /// Although it has only static members and no instance state, the class is not declared static.
    /// </summary>
    public class SystemObjectNames
    {
        /// <summary>
        /// Null until the ResourceManager getter first runs. Every property and method below reads
        /// through that getter, so they all share this one manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of SystemObjectNames.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            // The ?? assignment builds the manager on the first read; later reads return the
            // stored instance.
            get
            {
                // The base name must equal the embedded resource's full name. If no resources are
                // found under it, GetString throws MissingManifestResourceException rather than
                // returning null.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Localization.SystemObjectNames", typeof(SystemObjectNames).Assembly));
            }
        }

        /// <summary>
        /// While null, every lookup here uses the current UI culture, including the ones inside the
        /// methods; setting it switches all of them at once.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Like every property below, this reads afresh on each access and returns null when no
        /// entry has this key. Lookups are case-sensitive by default, so the key must match the
        /// resource entry exactly.
        /// </summary>
        public static string AccessController => ResourceManager.GetString("AccessController", Culture);

        /// <summary>
        /// Singular and Plural forms are separate entries, so adding one to the resources does not
        /// supply the other.
        /// </summary>
        public static string AccessControllerPlural => ResourceManager.GetString("AccessControllerPlural", Culture);

        public static string AccessCredentialPlural => ResourceManager.GetString("AccessCredentialPlural", Culture);

        public static string AccessDoorGroup => ResourceManager.GetString("AccessDoorGroup", Culture);

        public static string AccessPoint => ResourceManager.GetString("AccessPoint", Culture);

        public static string AccessPointPlural => ResourceManager.GetString("AccessPointPlural", Culture);

        public static string AccessRightsAdvancedPlural => ResourceManager.GetString("AccessRightsAdvancedPlural", Culture);

        public static string AccessRightsBasicPlural => ResourceManager.GetString("AccessRightsBasicPlural", Culture);

        public static string AccessRightsGroupPlural => ResourceManager.GetString("AccessRightsGroupPlural", Culture);

        public static string AccessRightsPlural => ResourceManager.GetString("AccessRightsPlural", Culture);

        public static string AccessRule => ResourceManager.GetString("AccessRule", Culture);

        public static string AccessUserAssetPlural => ResourceManager.GetString("AccessUserAssetPlural", Culture);

        public static string AccessUserAssetTypePlural => ResourceManager.GetString("AccessUserAssetTypePlural", Culture);

        public static string AccessUserGroupPlural => ResourceManager.GetString("AccessUserGroupPlural", Culture);

        public static string AccessUserPersonPlural => ResourceManager.GetString("AccessUserPersonPlural", Culture);

        public static string AccessUserVisitorPlural => ResourceManager.GetString("AccessUserVisitorPlural", Culture);

        /// <summary>
        /// GetSystemObjectName reads entries by field name. A RacsSystemObjectCodes field named
        /// like one of these properties, such as AccessZone, therefore gets the same text this
        /// property returns.
        /// </summary>
        public static string AccessZone => ResourceManager.GetString("AccessZone", Culture);

        public static string AccessZonePlural => ResourceManager.GetString("AccessZonePlural", Culture);

        public static string AlarmSystemInputPlural => ResourceManager.GetString("AlarmSystemInputPlural", Culture);

        public static string AlarmSystemOutputPlural => ResourceManager.GetString("AlarmSystemOutputPlural", Culture);

        public static string AlarmSystemUserPlural => ResourceManager.GetString("AlarmSystemUserPlural", Culture);

        public static string AlarmSystemVirtualTerminalPlural => ResourceManager.GetString("AlarmSystemVirtualTerminalPlural", Culture);

        public static string AlarmSystemZonePlural => ResourceManager.GetString("AlarmSystemZonePlural", Culture);

        public static string AlarmZone => ResourceManager.GetString("AlarmZone", Culture);

        public static string AlarmZonePlural => ResourceManager.GetString("AlarmZonePlural", Culture);

        public static string AssetReturnControlZonePlural => ResourceManager.GetString("AssetReturnControlZonePlural", Culture);

        public static string AttendanceZonePlural => ResourceManager.GetString("AttendanceZonePlural", Culture);

        public static string AuthenticationPolicyPlural => ResourceManager.GetString("AuthenticationPolicyPlural", Culture);

        public static string AutomationPoint => ResourceManager.GetString("AutomationPoint", Culture);

        public static string AutomationPointGroup => ResourceManager.GetString("AutomationPointGroup", Culture);

        public static string AutomationPointPlural => ResourceManager.GetString("AutomationPointPlural", Culture);

        public static string CardBox => ResourceManager.GetString("CardBox", Culture);

        public static string CardTemplatePlural => ResourceManager.GetString("CardTemplatePlural", Culture);

        public static string CctvDevice => ResourceManager.GetString("CctvDevice", Culture);

        public static string CctvDevicePlural => ResourceManager.GetString("CctvDevicePlural", Culture);

        public static string CommunicationServerPlural => ResourceManager.GetString("CommunicationServerPlural", Culture);

        public static string CompositeCommandPlural => ResourceManager.GetString("CompositeCommandPlural", Culture);

        public static string ControlCommandPlural => ResourceManager.GetString("ControlCommandPlural", Culture);

        public static string CredentialAuthenticationFactorTypePlural => ResourceManager.GetString("CredentialAuthenticationFactorTypePlural", Culture);

        public static string CredentialDataInputPlural => ResourceManager.GetString("CredentialDataInputPlural", Culture);

        public static string CustomFieldDefinitionPlural => ResourceManager.GetString("CustomFieldDefinitionPlural", Culture);

        public static string DevicePlural => ResourceManager.GetString("DevicePlural", Culture);

        public static string DirectoryServiceVirtualTerminalPlural => ResourceManager.GetString("DirectoryServiceVirtualTerminalPlural", Culture);

        public static string DisplayLine => ResourceManager.GetString("DisplayLine", Culture);

        public static string DisplayLinePlural => ResourceManager.GetString("DisplayLinePlural", Culture);

        /// <summary>
        /// DisplayLineShort is a third, separate key beside the singular and plural DisplayLine
        /// entries.
        /// </summary>
        public static string DisplayLineShort => ResourceManager.GetString("DisplayLineShort", Culture);

        public static string DisplayPlural => ResourceManager.GetString("DisplayPlural", Culture);

        /// <summary>
        /// ElevatorFloorPlural is also the key AccessDoorPlural uses for controllers that are not
        /// standard, so changing this text changes both.
        /// </summary>
        public static string ElevatorFloorPlural => ResourceManager.GetString("ElevatorFloorPlural", Culture);

        public static string ElevatorLiftPlural => ResourceManager.GetString("ElevatorLiftPlural", Culture);

        public static string ElevatorSystemFactorTypeMappingPlural => ResourceManager.GetString("ElevatorSystemFactorTypeMappingPlural", Culture);

        public static string Feeder => ResourceManager.GetString("Feeder", Culture);

        public static string FingerprintDevicePlural => ResourceManager.GetString("FingerprintDevicePlural", Culture);

        public static string FireProtectionSystemInputPlural => ResourceManager.GetString("FireProtectionSystemInputPlural", Culture);

        public static string FireProtectionSystemOutputPlural => ResourceManager.GetString("FireProtectionSystemOutputPlural", Culture);

        public static string FireProtectionSystemVirtualTerminalPlural => ResourceManager.GetString("FireProtectionSystemVirtualTerminalPlural", Culture);

        public static string FireProtectionSystemZonePlural => ResourceManager.GetString("FireProtectionSystemZonePlural", Culture);

        public static string FpsEsserVirtualTerminalPlural => ResourceManager.GetString("FpsEsserVirtualTerminalPlural", Culture);

        public static string FpsIxdalinVirtualTerminalPlural => ResourceManager.GetString("FpsIxdalinVirtualTerminalPlural", Culture);

        public static string FpsPolon4000VirtualTerminalPlural => ResourceManager.GetString("FpsPolon4000VirtualTerminalPlural", Culture);

        public static string FpsPolon6000VirtualTerminalPlural => ResourceManager.GetString("FpsPolon6000VirtualTerminalPlural", Culture);

        public static string FpsSchrackVirtualTerminalPlural => ResourceManager.GetString("FpsSchrackVirtualTerminalPlural", Culture);

        public static string FpsSiemensVirtualTerminalPlural => ResourceManager.GetString("FpsSiemensVirtualTerminalPlural", Culture);

        public static string FunctionKeyPlural => ResourceManager.GetString("FunctionKeyPlural", Culture);

        public static string GalaxyVirtualTerminalPlural => ResourceManager.GetString("GalaxyVirtualTerminalPlural", Culture);

        public static string GlobalAccessZonePlural => ResourceManager.GetString("GlobalAccessZonePlural", Culture);

        public static string HireVirtualController => ResourceManager.GetString("HireVirtualController", Culture);

        public static string HireVirtualTerminalPlural => ResourceManager.GetString("HireVirtualTerminalPlural", Culture);

        public static string InputPlural => ResourceManager.GetString("InputPlural", Culture);

        public static string IntegraVirtualTerminalPlural => ResourceManager.GetString("IntegraVirtualTerminalPlural", Culture);

        public static string KeyDepositorVirtualTerminalPlural => ResourceManager.GetString("KeyDepositorVirtualTerminalPlural", Culture);

        public static string KoneAccessRightsPlural => ResourceManager.GetString("KoneAccessRightsPlural", Culture);

        public static string KoneAccessVirtualControllerTree => ResourceManager.GetString("KoneAccessVirtualControllerTree", Culture);

        public static string KoneACIVirtualController => ResourceManager.GetString("KoneACIVirtualController", Culture);

        public static string KoneCallTypePlural => ResourceManager.GetString("KoneCallTypePlural", Culture);

        public static string KoneGroupControllerDopPlural => ResourceManager.GetString("KoneGroupControllerDopPlural", Culture);

        public static string KoneGroupControllerGroupPlural => ResourceManager.GetString("KoneGroupControllerGroupPlural", Culture);

        public static string KoneHomeFloorPlural => ResourceManager.GetString("KoneHomeFloorPlural", Culture);

        public static string KonePersonCategoryPlural => ResourceManager.GetString("KonePersonCategoryPlural", Culture);

        public static string KoneTimeZonePlural => ResourceManager.GetString("KoneTimeZonePlural", Culture);

        public static string KoneTurnstileDisplayPlural => ResourceManager.GetString("KoneTurnstileDisplayPlural", Culture);

        public static string MainBoard => ResourceManager.GetString("MainBoard", Culture);

        public static string NetworkPlural => ResourceManager.GetString("NetworkPlural", Culture);

        public static string ObjectMapPlural => ResourceManager.GetString("ObjectMapPlural", Culture);

        public static string OtisVirtualController => ResourceManager.GetString("OtisVirtualController", Culture);

        public static string OtisVirtualTerminalPlural => ResourceManager.GetString("OtisVirtualTerminalPlural", Culture);

        public static string OutputPlural => ResourceManager.GetString("OutputPlural", Culture);

        public static string PerimeterZone => ResourceManager.GetString("PerimeterZone", Culture);

        public static string PerimeterZonePlural => ResourceManager.GetString("PerimeterZonePlural", Culture);

        public static string PortMasterGroupPlural => ResourceManager.GetString("PortMasterGroupPlural", Culture);

        public static string PortProfilePlural => ResourceManager.GetString("PortProfilePlural", Culture);

        public static string PortTemplatePlural => ResourceManager.GetString("PortTemplatePlural", Culture);

        public static string PortVirtualControllerPlural => ResourceManager.GetString("PortVirtualControllerPlural", Culture);

        public static string PosTerminalPlural => ResourceManager.GetString("PosTerminalPlural", Culture);

        public static string PosVirtualController => ResourceManager.GetString("PosVirtualController", Culture);

        public static string PowerSupplyPlural => ResourceManager.GetString("PowerSupplyPlural", Culture);

        public static string RemoteCommandPlural => ResourceManager.GetString("RemoteCommandPlural", Culture);

        public static string SchedulePlural => ResourceManager.GetString("SchedulePlural", Culture);

        public static string VirtualControllerPlural => ResourceManager.GetString("VirtualControllerPlural", Culture);

        public static string VirtualControllerServerPlural => ResourceManager.GetString("VirtualControllerServerPlural", Culture);

        public static string VisitZone => ResourceManager.GetString("VisitZone", Culture);

        public static string VisitZonePlural => ResourceManager.GetString("VisitZonePlural", Culture);

        /// <summary>
        /// This is the last plain property; the members below pick their key before reading it.
        /// </summary>
        public static string ZsrkVirtualController => ResourceManager.GetString("ZsrkVirtualController", Culture);

        /// <summary>
        /// What a door is called on controllers of the given type: a floor on elevator
        /// controllers.
        /// </summary>
        public static string AccessDoor(AccessControllerType controllerType)
        {
            // For example, a controller type whose info reports IsStandardController as false gets
            // the ElevatorFloor text, and a standard one gets the AccessDoor text. A missing entry
            // returns null.
            return ForControllerType("AccessDoor", "ElevatorFloor", controllerType);
        }

        public static string AccessDoorPlural(AccessControllerType controllerType)
        {
            // Makes the same choice with the plural keys. The floor branch reads the same entry as
            // the ElevatorFloorPlural property.
            return ForControllerType("AccessDoorPlural", "ElevatorFloorPlural", controllerType);
        }

        /// <summary>
        /// The name of the kind of system object with the given code (a code with several names is
        /// named by the first of them).
        /// </summary>
        public static string GetSystemObjectName(int systemObjectCode)
        {
            // Matches the code against each public static field of RacsSystemObjectCodes by
            // reflection, on every call, with nothing cached. Each field's value must unbox to
            // short, or the cast throws InvalidCastException. The comparison widens that short to
            // int, so a code outside the short range, such as 70000, never matches.
            var key = typeof(RacsSystemObjectCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => (short)field.GetValue(null) == systemObjectCode)
                .Select(field => field.Name)
                .FirstOrDefault();
            // When no field carries the code, the caller gets the number as text; for example,
            // 9999 with no matching field returns "9999".
            if (key == null)
                return systemObjectCode.ToString();
            // A field that is found but has no text returns the field's own name. With the branch
            // above, this overload never returns null.
            return ResourceManager.GetString(key, Culture) ?? key;
        }

        /// <summary>
        /// The same, with doors named as the controller type calls them.
        /// </summary>
        public static string GetSystemObjectName(int systemObjectCode, AccessControllerType controllerType)
        {
            // Only the AccessDoor code uses controllerType; every other code ignores it and goes
            // through the one-argument overload. The door branch returns AccessDoor's result
            // directly, so it can be null where the other branch would fall back to the key.
            return systemObjectCode == (int)RacsSystemObjectCodes.AccessDoor
                ? AccessDoor(controllerType)
                : GetSystemObjectName(systemObjectCode);
        }

        /// <summary>
        /// The name a new object gets when none is given: its kind's name and a number.
        /// </summary>
        public static string CreateDefaultName(ModuleObjectType objectType, int number, string suffix)
        {
            // The key is objectType's ToString text, looked up exactly as it stands.
            var key = objectType.ToString();
            // When no text exists, the key itself stands in. The pattern puts a space between the
            // text and the number and nothing before the suffix: text Input, number 3 and an empty
            // suffix give "Input 3", and suffix "a" gives "Input 3a".
            return "{0} {1}{2}".FormatWith(ResourceManager.GetString(key, Culture) ?? key, number, suffix);
        }

        /// <summary>
        /// Shared by AccessDoor and AccessDoorPlural so both apply one rule. Every controller type
        /// that AccessControllerTypeInfo does not call standard gets the floor key, whether it is
        /// an elevator or not.
        /// </summary>
        private static string ForControllerType(string doorKey, string floorKey, AccessControllerType controllerType)
        {
            // Builds a new AccessControllerTypeInfo from the type and asks IsStandardController on
            // every call.
            var key = new AccessControllerTypeInfo(controllerType).IsStandardController() ? doorKey : floorKey;
            // There is no fallback to the key here: a missing entry returns null to the caller.
            return ResourceManager.GetString(key, Culture);
        }
    }
}
