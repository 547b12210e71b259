/*
 * Holds what happens when an access point logs a card event: whether events are raised, whether
 * authentication and authorization checks apply, and which of function code, object ID and
 * parameter value may be entered. It carries no ID or base entity of its own. AccessPoint keeps a
 * separate instance for each card event it handles: card inserted, card removed, short read,
 * extended read and double use of a credential.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessPointLoggingOptions
    {
        public bool AllowEnterFunctionCode { get; set; }

        public bool AllowEnterObjectID { get; set; }

        public bool AllowEnterParameterValue { get; set; }

        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public int? FunctionParameterValue { get; set; }

        public int? ObjectID { get; set; }

        public bool RaiseEvents { get; set; }

        /// <summary>
        /// Create does not take this value, so an object built there keeps 0 until this property is
        /// set directly.
        /// </summary>
        public int ObjectType { get; set; }

        /// <summary>
        /// Options in the order the access point's logging controls show them.
        /// </summary>
        public static AccessPointLoggingOptions Create(bool raiseEvents, bool authenticationRequired, bool checkAuthorizationForObject,
            bool checkAuthorizationForAccessPoint, bool checkAuthorizationForFunctionParameter, bool allowEnterFunctionCode,
            bool allowEnterObjectID, bool allowEnterParameterValue, int? functionParameterValue, int? objectID)
        {
            // Each argument goes into the property of the same name. The parameter order differs
            // from the order the properties are declared in, so callers passing many booleans must
            // follow the signature, not the declaration order.
            return new AccessPointLoggingOptions
            {
                RaiseEvents = raiseEvents,
                AuthenticationRequired = authenticationRequired,
                CheckAuthorizationForObject = checkAuthorizationForObject,
                CheckAuthorizationForAccessPoint = checkAuthorizationForAccessPoint,
                CheckAuthorizationForFunctionParameter = checkAuthorizationForFunctionParameter,
                AllowEnterFunctionCode = allowEnterFunctionCode,
                AllowEnterObjectID = allowEnterObjectID,
                AllowEnterParameterValue = allowEnterParameterValue,
                FunctionParameterValue = functionParameterValue,
                ObjectID = objectID
            };
        }
    }
}
