/*
 * Links a network to a control command with a function code, optional parameter and
 * authorization-check flags.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class NetworkControlCommand : EntityBase
    {
        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        /// <summary>
        /// Unlike the main board link, it has no event or logic-function fields and does not
        /// implement IEntityAssignedObject.
        /// </summary>
        public int ControlCommandID { get; set; }

        public int FunctionCode { get; set; }

        public byte State { get; set; }

        public int NetworkID { get; set; }

        public ControlCommand ControlCommand { get; set; }

        /// <summary>
        /// Name and description are null-propagated from ControlCommand, so they stay null until it
        /// is set.
        /// </summary>
        public string ControlCommandName => ControlCommand?.Name;

        public string ControlCommandDescription => ControlCommand?.Description;

        public int? ParameterValue { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public NetworkControlCommand Clone()
        {
            return CloneEntity<NetworkControlCommand>();
        }
    }
}
