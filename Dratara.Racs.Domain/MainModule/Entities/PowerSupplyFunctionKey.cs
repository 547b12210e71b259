/*
 * Links a function key to a power supply, with the function code, an optional parameter, the logic
 * function and flags for authentication, authorization checks and raising events. The linked
 * FunctionKey supplies the name, description and displayed key code that lists show. Clone copies
 * the row through CloneEntity, so an edit can work on a separate copy.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupplyFunctionKey : EntityBase, IEntityAssignedObject
    {
        public int FunctionCode { get; set; }

        public FunctionKey FunctionKey { get; set; }

        /// <summary>
        /// These three texts read through FunctionKey and stay null until it is loaded.
        /// </summary>
        public string FunctionKeyName => FunctionKey?.Name;

        public string FunctionKeyDescription => FunctionKey?.Description;

        public string DisplayKeyCode => FunctionKey?.DisplayKeyCode;

        public int FunctionKeyID { get; set; }

        public int? ParameterValue { get; set; }

        /// <summary>
        /// NotMapped leaves both display texts out of the database mapping, so they are filled for
        /// display only.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string ParameterTypeDisplayText { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string ParameterValueDisplayText { get; set; }

        public int PowerSupplyID { get; set; }

        public byte State { get; set; }

        public bool RaiseEvents { get; set; }

        public byte LogicFunction { get; set; }

        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        /// <summary>
        /// Through IEntityAssignedObject, the function key's ID stands as the assigned object's ID.
        /// </summary>
        int IEntityAssignedObject.AssignedObjectID
        {
            get { return FunctionKeyID; }
        }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public PowerSupplyFunctionKey Clone()
        {
            return CloneEntity<PowerSupplyFunctionKey>();
        }
    }
}
