using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// What the named objects of an alarm system (its users, zones, inputs and outputs) have in common: the alarm
    /// system's number and name they belong to, as their edit views show them.
    /// </summary>
    public abstract class AlarmSystemObject : NamedEntityBase
    {
        public int AlarmSystemID { get; set; }

        public string AlarmSystemName { get; set; }
    }
}
