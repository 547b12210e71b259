/*
 * Links a control command to a power supply, with the function code, its optional parameter, the
 * logic function and flags for authentication, authorization checks and raising events. The linked
 * ControlCommand supplies the name and description that lists show. Clone copies the row through
 * CloneEntity, so a dialog can change the copy without touching the original.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupplyControlCommand : EntityBase, IEntityAssignedObject
    {
        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public ControlCommand ControlCommand { get; set; }

        /// <summary>
        /// Both texts read through ControlCommand and are null until it is loaded.
        /// </summary>
        public string ControlCommandDescription => ControlCommand?.Description;

        public int ControlCommandID { get; set; }

        public string ControlCommandName => ControlCommand?.Name;

        public int FunctionCode { get; set; }

        public string LogicFunctionDisplayName { get; set; }

        /// <summary>
        /// NotMapped keeps this text out of the database mapping, so it exists only in memory for
        /// display.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string ParameterTypeDisplayText { get; set; }

        public int? ParameterValue { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string ParameterValueDisplayText { get; set; }

        public int PowerSupplyID { get; set; }

        public bool RaiseEvents { get; set; }

        public byte State { get; set; }

        public byte LogicFunction { get; set; }

        /// <summary>
        /// An explicit interface member: code that sees this row as an IEntityAssignedObject gets
        /// the control command's ID as the assigned object's ID.
        /// </summary>
        int IEntityAssignedObject.AssignedObjectID
        {
            get { return ControlCommandID; }
        }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public PowerSupplyControlCommand Clone()
        {
            return CloneEntity<PowerSupplyControlCommand>();
        }
    }
}
