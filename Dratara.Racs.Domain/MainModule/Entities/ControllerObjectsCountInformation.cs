/*
 * A set of per-kind counters for one controller, all ints that default to 0. Nothing here computes
 * them or checks them against stored objects, so whatever code fills the object decides what each
 * one counts.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How many objects of each kind an access controller holds.
    /// </summary>
    public class ControllerObjectsCountInformation
    {
        public int AccessDoorGroupsCount { get; set; }

        public int AccessDoorsCount { get; set; }

        public int AccessPointsCount { get; set; }

        public int AccessZonesCount { get; set; }

        public int AlarmZonesCount { get; set; }

        public int AutomationPointGroupsCount { get; set; }

        public int AutomationPointsCount { get; set; }

        public int ControlCommandsCount { get; set; }

        public int CredentialDataInputsCount { get; set; }

        /// <summary>
        /// DevicesCount is one counter among the others, and no total across all kinds is derived
        /// here.
        /// </summary>
        public int DevicesCount { get; set; }

        public int DisplaysCount { get; set; }

        public int FunctionKeysCount { get; set; }

        public int InputsCount { get; set; }

        public int OutputsCount { get; set; }

        public int PowerSuppliesCount { get; set; }
    }
}
