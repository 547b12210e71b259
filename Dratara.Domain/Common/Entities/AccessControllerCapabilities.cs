/*
 * A controller's reported capacities are held as plain integers with no logic. Names ending in
 * Limit are totals. Names with _Per_ give a count of the first kind inside one object of the
 * second kind. Nothing here checks that a per-object figure stays within its total, or that any
 * value is non-negative or non-zero.
 */
namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// How many objects of each kind a controller holds in all, and per object (the controller
    /// reports them; the capabilities view lists every property but ID). One row per controller,
    /// whose ID it shares.
    /// </summary>
    public class AccessControllerCapabilities
    {
        /// <summary>
        /// The controller's ID.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// The credential total; AccessRights_Per_AccessCredentials and
        /// AuthenticationFactors_Per_AccessCredential count items inside one credential.
        /// </summary>
        public int AccessCredentialsLimit { get; set; }

        public int AccessDoorGroupsLimit { get; set; }

        public int AccessDoorsLimit { get; set; }

        /// <summary>
        /// Doors inside one access point, against the AccessDoorsLimit total above.
        /// </summary>
        public int AccessDoors_Per_AccessPoint { get; set; }

        public int AccessPointsLimit { get; set; }

        public int AccessRightsLimit { get; set; }

        public int AccessRights_Per_AccessCredentials { get; set; }

        /// <summary>
        /// Rules inside one access right; no class-wide rules total sits among these properties.
        /// </summary>
        public int AccessRules_Per_AccessRights { get; set; }

        public int AccessZonesLimit { get; set; }

        public int AlarmZonesLimit { get; set; }

        public int AuthenticationFactorsLimit { get; set; }

        public int AuthenticationFactors_Per_AccessCredential { get; set; }

        public int AuthenticationPoliciesLimit { get; set; }

        public int AutomationPointGroupsLimit { get; set; }

        public int AutomationPointsLimit { get; set; }

        public int CalendarsLimit { get; set; }

        /// <summary>
        /// The command total; the ControlCommands_Per_ figures below split it by the kind of object
        /// that holds the commands.
        /// </summary>
        public int ControlCommandsLimit { get; set; }

        public int ControlCommands_Per_AccessDoor { get; set; }

        public int ControlCommands_Per_AccessPoint { get; set; }

        public int ControlCommands_Per_AccessZone { get; set; }

        public int ControlCommands_Per_AlarmZone { get; set; }

        public int ControlCommands_Per_AutomationPoint { get; set; }

        public int ControlCommands_Per_MainBoard { get; set; }

        public int ControlCommands_Per_PowerSupply { get; set; }

        public int CredentialDataInputsLimit { get; set; }

        /// <summary>
        /// Pairs with CredentialDataInputsLimit, though the plural falls on a different word.
        /// </summary>
        public int CredentialsDataInput_Per_AccessPoint { get; set; }

        public int FunctionKeysLimit { get; set; }

        public int FunctionKeys_Per_AccessDoor { get; set; }

        public int FunctionKeys_Per_AccessPoint { get; set; }

        public int FunctionKeys_Per_AccessZone { get; set; }

        public int FunctionKeys_Per_AlarmZone { get; set; }

        public int FunctionKeys_Per_AutomationPoint { get; set; }

        public int FunctionKeys_Per_MainBoard { get; set; }

        public int FunctionKeys_Per_PowerSupply { get; set; }

        /// <summary>
        /// The same total-then-per-object pattern repeats for function keys, inputs and outputs,
        /// each over the same seven containers.
        /// </summary>
        public int InputsLimit { get; set; }

        public int Inputs_Per_AccessDoor { get; set; }

        public int Inputs_Per_AccessPoint { get; set; }

        public int Inputs_Per_AccessZone { get; set; }

        public int Inputs_Per_AlarmZone { get; set; }

        public int Inputs_Per_AutomationPoint { get; set; }

        public int Inputs_Per_MainBoard { get; set; }

        public int Inputs_Per_PowerSupply { get; set; }

        public int OutputsLimit { get; set; }

        public int Outputs_Per_AccessDoor { get; set; }

        public int Outputs_Per_AccessPoint { get; set; }

        public int Outputs_Per_AccessZone { get; set; }

        public int Outputs_Per_AlarmZone { get; set; }

        public int Outputs_Per_AutomationPoint { get; set; }

        public int Outputs_Per_MainBoard { get; set; }

        public int Outputs_Per_PowerSupply { get; set; }

        /// <summary>
        /// Periods are only counted per calendar or per schedule; there is no overall periods
        /// total.
        /// </summary>
        public int Periods_Per_Calendar { get; set; }

        public int Periods_Per_Schedule { get; set; }

        public int PowerSuppliesLimit { get; set; }

        public int SchedulesLimit { get; set; }

        public int SpecialEvents_Per_Schedule { get; set; }

        /// <summary>
        /// Sits beside SpecialEvents_Per_Schedule, which counts the events rather than their
        /// periods.
        /// </summary>
        public int SpecialEvents_Periods_Per_Schedule { get; set; }

        public int TimeAttendanceModesLimit { get; set; }

        /// <summary>
        /// Displays and perimeter zones have a total only, with no per-object figure.
        /// </summary>
        public int DisplaysLimit { get; set; }

        public int PerimeterZonesLimit { get; set; }

        /// <summary>
        /// The Objects_Per_ figures cover all kinds on one container together, unlike the
        /// kind-specific figures above.
        /// </summary>
        public int Objects_Per_AccessPoint { get; set; }

        public int Objects_Per_AccessDoor { get; set; }

        public int Objects_Per_AccessZone { get; set; }

        public int Objects_Per_AlarmZone { get; set; }

        public int Objects_Per_AutomationPoint { get; set; }

        public int Objects_Per_PowerSupply { get; set; }

        public int Objects_Per_MainBoard { get; set; }
    }
}
