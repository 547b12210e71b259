/*
 * Holds the reported state of one alarm-system input as separate boolean switches, along with the
 * owning alarm system's ID and name inherited from AlarmSystemObject. AlarmSystemState folds ten
 * of these switches into one AlarmSystemInputState flags value. For example, Violation and Alarm
 * set together give 1 | 4 = 5. The Disabled, Failure, Protection, AutomaticControlDisabled and
 * Warning bits are never set by it, since no switch feeds them.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemInput : AlarmSystemObject
    {

        public bool Alarm { get; set; }

        public bool AlarmMemory { get; set; }

        /// <summary>The object's name, as the trees caption it.</summary>
        public string AlarmSystemUserFriendlyName => Name;

        public bool Block { get; set; }

        public bool Fault { get; set; }

        public bool Masked { get; set; }

        public bool MaskedMemory { get; set; }

        public byte State { get; set; }

        public byte SynchronizationState { get; set; }

        /// <summary>
        /// Static, so one code is shared by every input rather than stored per object.
        /// </summary>
        public static short SystemObjectCode { get; set; }

        public bool Tamper { get; set; }

        public bool TamperAlarm { get; set; }

        public bool TamperMemory { get; set; }

        /// <summary>
        /// Not folded into AlarmSystemState.
        /// </summary>
        public bool UnknownAlarmSystemStates { get; set; }

        public bool Violation { get; set; }

        public int VirtualTerminalID { get; set; }

        /// <summary>The states the input is in, as the flags of their names (what the inputs monitor shows).</summary>
        public AlarmSystemInputState AlarmSystemState =>
            (Violation ? AlarmSystemInputState.Violation : 0) | (Tamper ? AlarmSystemInputState.Tamper : 0) |
            (Alarm ? AlarmSystemInputState.Alarm : 0) | (TamperAlarm ? AlarmSystemInputState.TamperAlarm : 0) |
            (AlarmMemory ? AlarmSystemInputState.AlarmMemory : 0) | (TamperMemory ? AlarmSystemInputState.TamperMemory : 0) |
            (Block ? AlarmSystemInputState.Block : 0) | (Masked ? AlarmSystemInputState.Masked : 0) |
            (MaskedMemory ? AlarmSystemInputState.MaskedMemory : 0) | (Fault ? AlarmSystemInputState.Fault : 0);
    }
}
