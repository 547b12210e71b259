/*
 * Links a function key to an automation point, with its function code, optional parameter value,
 * logic function, and authentication and authorization switches. The key's name, description and
 * display key code come through the FunctionKey navigation and are null while it is not loaded.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Does not implement IEntityAssignedObject, unlike AlarmZoneFunctionKey.
    /// </summary>
    public class AutomationPointFunctionKey : EntityBase
    {
        public bool AuthenticationRequired { get; set; }

        public int AutomationPointID { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public int FunctionCode { get; set; }

        public FunctionKey FunctionKey { get; set; }

        public string FunctionKeyName => FunctionKey?.Name;

        public string FunctionKeyDescription => FunctionKey?.Description;

        public string DisplayKeyCode => FunctionKey?.DisplayKeyCode;

        public int FunctionKeyID { get; set; }

        /// <summary>
        /// A Function object here, where the alarm-zone links keep a byte.
        /// </summary>
        public Function LogicFunction { get; set; }

        public int? ParameterValue { get; set; }

        public bool RaiseEvents { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AutomationPointFunctionKey Clone()
        {
            return CloneEntity<AutomationPointFunctionKey>();
        }
    }
}
