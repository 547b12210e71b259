/*
 * Builds output links for doors, access zones, alarm zones, access points and automation points,
 * with a pair of overloads per kind. Each one-argument overload makes a fresh link that holds only
 * the function code. Each two-argument overload clones the given link and then overwrites its
 * function code. The imported output name is not read here.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an imported assigned output into the object's link to it: a new link, or a copy
    /// of the stored link with the imported values (the stored one stays as it was, for the
    /// update to compare with). The importer resolves the output and the parameter itself.
    /// </summary>
    public static class AssignedOutputDataMapper
    {
        public static AccessDoorOutput MapToAccessDoorOutput(AssignedOutputData data)
        {
            return new AccessDoorOutput { FunctionCode = data.FunctionCode };
        }

        public static AccessDoorOutput MapToAccessDoorOutput(AssignedOutputData data, AccessDoorOutput accessDoorOutput)
        {
            // Cloning before the assignment leaves the passed-in link unchanged; a null link
            // throws here, on the Clone call.
            var mapped = accessDoorOutput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            return mapped;
        }

        public static AccessZoneOutput MapToAccessZoneOutput(AssignedOutputData data)
        {
            return new AccessZoneOutput { FunctionCode = data.FunctionCode };
        }

        public static AccessZoneOutput MapToAccessZoneOutput(AssignedOutputData data, AccessZoneOutput accessZoneOutput)
        {
            var mapped = accessZoneOutput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            return mapped;
        }

        public static AlarmZoneOutput MapToAlarmZoneOutput(AssignedOutputData data)
        {
            return new AlarmZoneOutput { FunctionCode = data.FunctionCode };
        }

        public static AlarmZoneOutput MapToAlarmZoneOutput(AssignedOutputData data, AlarmZoneOutput alarmZoneOutput)
        {
            var mapped = alarmZoneOutput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            return mapped;
        }

        /// <summary>
        /// This overload takes the with-parameter data but copies only FunctionCode; ParameterType
        /// and ParameterValue are not read here.
        /// </summary>
        public static AccessPointOutput MapToAccessPointOutput(AssignedOutputWithParameterData data)
        {
            return new AccessPointOutput { FunctionCode = data.FunctionCode };
        }

        /// <summary>
        /// As in the other update overloads, only the function code of the clone is replaced; every
        /// other value keeps what the stored link had.
        /// </summary>
        public static AccessPointOutput MapToAccessPointOutput(AssignedOutputWithParameterData data, AccessPointOutput accessPointOutput)
        {
            var mapped = accessPointOutput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            return mapped;
        }

        public static AutomationPointOutput MapToAutomationPointOutput(AssignedOutputData data)
        {
            return new AutomationPointOutput { FunctionCode = data.FunctionCode };
        }

        public static AutomationPointOutput MapToAutomationPointOutput(AssignedOutputData data, AutomationPointOutput automationPointOutput)
        {
            var mapped = automationPointOutput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            return mapped;
        }
    }
}
