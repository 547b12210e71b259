/*
 * Links a control command to an automation point, with its function code, optional parameter
 * value, logic function, and the authentication and authorization switches it carries. The
 * command's name and description are read through the ControlCommand navigation and are null while
 * it is not loaded.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Unlike the alarm-zone links, it does not implement IEntityAssignedObject.
    /// </summary>
    public class AutomationPointControlCommand : EntityBase
    {
        public bool AuthenticationRequired { get; set; }

        public int AutomationPointID { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public ControlCommand ControlCommand { get; set; }

        public string ControlCommandName => ControlCommand?.Name;

        public string ControlCommandDescription => ControlCommand?.Description;

        public int ControlCommandID { get; set; }

        public int FunctionCode { get; set; }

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
        public AutomationPointControlCommand Clone()
        {
            return CloneEntity<AutomationPointControlCommand>();
        }
    }
}
