/*
 * Assigns an input to an access zone with a function code, an optional parameter value, a logic
 * function and flags for events, authentication and authorization checks. Its name and description
 * are read from the loaded Input and are null when none is set.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessZoneInput : EntityBase, IEntityAssignedObject
    {
        public int AccessZoneID { get; set; }

        public int FunctionCode { get; set; }

        public Input Input { get; set; }

        public string InputName => Input?.Name;

        public string InputDescription => Input?.Description;

        public int InputID { get; set; }

        public int? ParameterValue { get; set; }

        /// <summary>
        /// Excluded from the entity mapping, so the display text is never stored or loaded and
        /// stays null until a caller fills it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string ParameterValueDisplayText { get; set; }

        public byte State { get; set; }

        public bool RaiseEvents { get; set; }

        public byte LogicFunction { get; set; }

        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        int IEntityAssignedObject.AssignedObjectID
        {
            get { return InputID; }
        }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessZoneInput Clone()
        {
            return CloneEntity<AccessZoneInput>();
        }
    }
}
