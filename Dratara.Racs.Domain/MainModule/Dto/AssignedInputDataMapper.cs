/*
 * Builds input link entities for five owner kinds, one creating and one updating overload each.
 * Door, access-zone and alarm-zone links read AssignedInputData; access-point and automation-point
 * links read AssignedInputWithParameterData. Only FunctionCode and RaiseEvents are transferred,
 * and InputName is never read.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an imported assigned input into the object's link to it: a new link, or a copy
    /// of the stored link with the imported values (the stored one stays as it was, for the
    /// update to compare with). The importer resolves the input and the parameter itself.
    /// </summary>
    public static class AssignedInputDataMapper
    {
        /// <summary>
        /// Creates the link with the two values set and every other member at its default; null
        /// data throws NullReferenceException.
        /// </summary>
        public static AccessDoorInput MapToAccessDoorInput(AssignedInputData data)
        {
            return new AccessDoorInput { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AccessDoorInput MapToAccessDoorInput(AssignedInputData data, AccessDoorInput accessDoorInput)
        {
            // Cloning before the writes keeps them off the argument object; with FunctionCode 7
            // and RaiseEvents false in the data, the result carries 7 and false regardless of the
            // stored values.
            var mapped = accessDoorInput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// Access-zone links map identically; only the entity type differs.
        /// </summary>
        public static AccessZoneInput MapToAccessZoneInput(AssignedInputData data)
        {
            return new AccessZoneInput { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AccessZoneInput MapToAccessZoneInput(AssignedInputData data, AccessZoneInput accessZoneInput)
        {
            var mapped = accessZoneInput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        public static AlarmZoneInput MapToAlarmZoneInput(AssignedInputData data)
        {
            return new AlarmZoneInput { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AlarmZoneInput MapToAlarmZoneInput(AssignedInputData data, AlarmZoneInput alarmZoneInput)
        {
            var mapped = alarmZoneInput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// Access-point input links take the WithParameter type, but the mapping is the same
        /// two-field copy as for doors.
        /// </summary>
        public static AccessPointInput MapToAccessPointInput(AssignedInputWithParameterData data)
        {
            return new AccessPointInput { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AccessPointInput MapToAccessPointInput(AssignedInputWithParameterData data, AccessPointInput accessPointInput)
        {
            var mapped = accessPointInput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// The automation-point pair repeats the access-point pattern with the same data type.
        /// </summary>
        public static AutomationPointInput MapToAutomationPointInput(AssignedInputWithParameterData data)
        {
            return new AutomationPointInput { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AutomationPointInput MapToAutomationPointInput(AssignedInputWithParameterData data, AutomationPointInput automationPointInput)
        {
            var mapped = automationPointInput.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }
    }
}
