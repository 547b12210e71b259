/*
 * Links a network to an input with a function code, optional parameter and authorization-check
 * flags.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class NetworkInput : EntityBase
    {
        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public int FunctionCode { get; set; }

        /// <summary>
        /// InputID and the Input navigation property are separate settable values.
        /// </summary>
        public int InputID { get; set; }

        public byte State { get; set; }

        public int NetworkID { get; set; }

        public Input Input { get; set; }

        /// <summary>
        /// Name and description are null-propagated from Input and stay null until it is set.
        /// </summary>
        public string InputName => Input?.Name;

        public string InputDescription => Input?.Description;

        public int? ParameterValue { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public NetworkInput Clone()
        {
            return CloneEntity<NetworkInput>();
        }
    }
}
