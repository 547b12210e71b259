/*
 * Builds control-command link entities for five owner kinds, with a creating and an updating
 * overload each. Door, access-zone and alarm-zone links read AssignedControlCommandData;
 * access-point and automation-point links read AssignedControlCommandWithParameterData but ignore
 * its ParameterType and ParameterValue. In every method only FunctionCode and RaiseEvents pass
 * across, and ControlCommandName is never read. Main-board and power-supply links are built by
 * methods on AssignedControlCommandWithParameterData instead.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an imported assigned control command into the object's link to it: a new link, or a copy
    /// of the stored link with the imported values (the stored one stays as it was, for the
    /// update to compare with). The importer resolves the control command and the parameter itself.
    /// </summary>
    public static class AssignedControlCommandDataMapper
    {
        /// <summary>
        /// Other members of the new link keep their defaults; a null data throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static AccessDoorControlCommand MapToAccessDoorControlCommand(AssignedControlCommandData data)
        {
            return new AccessDoorControlCommand { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AccessDoorControlCommand MapToAccessDoorControlCommand(AssignedControlCommandData data, AccessDoorControlCommand accessDoorControlCommand)
        {
            // Clone comes first and both assignments target the object it returns, not the
            // passed-in reference. For example, a stored link with FunctionCode 3 and RaiseEvents
            // false, given data with 5 and true, yields a link with 5 and true; whatever else
            // Clone carries over is kept.
            var mapped = accessDoorControlCommand.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        public static AccessZoneControlCommand MapToAccessZoneControlCommand(AssignedControlCommandData data)
        {
            return new AccessZoneControlCommand { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AccessZoneControlCommand MapToAccessZoneControlCommand(AssignedControlCommandData data, AccessZoneControlCommand accessZoneControlCommand)
        {
            var mapped = accessZoneControlCommand.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        public static AlarmZoneControlCommand MapToAlarmZoneControlCommand(AssignedControlCommandData data)
        {
            return new AlarmZoneControlCommand { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AlarmZoneControlCommand MapToAlarmZoneControlCommand(AssignedControlCommandData data, AlarmZoneControlCommand alarmZoneControlCommand)
        {
            var mapped = alarmZoneControlCommand.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// Takes the WithParameter data type, yet uses only the same two values as the plain
        /// overloads.
        /// </summary>
        public static AccessPointControlCommand MapToAccessPointControlCommand(AssignedControlCommandWithParameterData data)
        {
            return new AccessPointControlCommand { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AccessPointControlCommand MapToAccessPointControlCommand(AssignedControlCommandWithParameterData data, AccessPointControlCommand accessPointControlCommand)
        {
            var mapped = accessPointControlCommand.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// Automation points follow the access-point pattern, and their updating overload below
        /// also clones before writing.
        /// </summary>
        public static AutomationPointControlCommand MapToAutomationPointControlCommand(AssignedControlCommandWithParameterData data)
        {
            return new AutomationPointControlCommand { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AutomationPointControlCommand MapToAutomationPointControlCommand(AssignedControlCommandWithParameterData data, AutomationPointControlCommand automationPointControlCommand)
        {
            var mapped = automationPointControlCommand.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }
    }
}
