/*
 * Builds function-key link entities for five owner kinds, one creating and one updating overload
 * each. Door, access-zone and alarm-zone links read AssignedFunctionKeyData; access-point and
 * automation-point links read AssignedFunctionKeyWithParameterData and leave its ParameterType and
 * ParameterValue unread. Only FunctionCode and RaiseEvents are copied, and FunctionKeyName is
 * never read. Main-board and power-supply function-key links come from methods on
 * AssignedFunctionKeyWithParameterData.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an imported assigned function key into the object's link to it: a new link, or a copy
    /// of the stored link with the imported values (the stored one stays as it was, for the
    /// update to compare with). The importer resolves the function key and the parameter itself.
    /// </summary>
    public static class AssignedFunctionKeyDataMapper
    {
        /// <summary>
        /// The new link gets the two imported values and nothing else; a null data fails with
        /// NullReferenceException.
        /// </summary>
        public static AccessDoorFunctionKey MapToAccessDoorFunctionKey(AssignedFunctionKeyData data)
        {
            return new AccessDoorFunctionKey { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AccessDoorFunctionKey MapToAccessDoorFunctionKey(AssignedFunctionKeyData data, AccessDoorFunctionKey accessDoorFunctionKey)
        {
            // The two writes go to what Clone returns, after the clone is made; doing them before
            // Clone would alter the passed-in link.
            var mapped = accessDoorFunctionKey.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        public static AccessZoneFunctionKey MapToAccessZoneFunctionKey(AssignedFunctionKeyData data)
        {
            return new AccessZoneFunctionKey { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AccessZoneFunctionKey MapToAccessZoneFunctionKey(AssignedFunctionKeyData data, AccessZoneFunctionKey accessZoneFunctionKey)
        {
            var mapped = accessZoneFunctionKey.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        public static AlarmZoneFunctionKey MapToAlarmZoneFunctionKey(AssignedFunctionKeyData data)
        {
            return new AlarmZoneFunctionKey { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AlarmZoneFunctionKey MapToAlarmZoneFunctionKey(AssignedFunctionKeyData data, AlarmZoneFunctionKey alarmZoneFunctionKey)
        {
            var mapped = alarmZoneFunctionKey.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        public static AccessPointFunctionKey MapToAccessPointFunctionKey(AssignedFunctionKeyWithParameterData data)
        {
            return new AccessPointFunctionKey { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        /// <summary>
        /// For example, data with FunctionCode 12 and RaiseEvents true on a stored access-point key
        /// link yields a link with 12 and true, with other cloned members untouched.
        /// </summary>
        public static AccessPointFunctionKey MapToAccessPointFunctionKey(AssignedFunctionKeyWithParameterData data, AccessPointFunctionKey accessPointFunctionKey)
        {
            var mapped = accessPointFunctionKey.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// Automation points, like access points, take the WithParameter type but use only its two
        /// shared values.
        /// </summary>
        public static AutomationPointFunctionKey MapToAutomationPointFunctionKey(AssignedFunctionKeyWithParameterData data)
        {
            return new AutomationPointFunctionKey { FunctionCode = data.FunctionCode, RaiseEvents = data.RaiseEvents };
        }

        public static AutomationPointFunctionKey MapToAutomationPointFunctionKey(AssignedFunctionKeyWithParameterData data, AutomationPointFunctionKey automationPointFunctionKey)
        {
            var mapped = automationPointFunctionKey.Clone();
            mapped.FunctionCode = data.FunctionCode;
            mapped.RaiseEvents = data.RaiseEvents;
            return mapped;
        }
    }
}
