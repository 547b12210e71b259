/*
 * Links a network to a function key with a function code, optional parameter and
 * authorization-check flags.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class NetworkFunctionKey : EntityBase
    {
        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public int FunctionCode { get; set; }

        public int FunctionKeyID { get; set; }

        public byte State { get; set; }

        public int NetworkID { get; set; }

        public FunctionKey FunctionKey { get; set; }

        /// <summary>
        /// Name and description are null-propagated from FunctionKey and stay null until it is set.
        /// </summary>
        public string FunctionKeyName => FunctionKey?.Name;

        public string FunctionKeyDescription => FunctionKey?.Description;

        /// <summary>
        /// Lifted to int?: null when FunctionKey is not set, otherwise the key's code.
        /// </summary>
        public int? KeyCode => FunctionKey?.KeyCode;

        public int? ParameterValue { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public NetworkFunctionKey Clone()
        {
            return CloneEntity<NetworkFunctionKey>();
        }
    }
}
