using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The states an input of an alarm system can be in at once (stored as a 16-bit number).
    /// Some states have a second name that screens use.
    /// </summary>
    [Flags]
    public enum AlarmSystemInputState : short
    {
        Violation = 1,
        Tamper = 2,
        Alarm = 4,
        TamperAlarm = 8,
        AlarmMemory = 16,
        TamperMemory = 32,
        Block = 64,
        Disabled = 128,
        Masked = 256,
        MaskedMemory = 512,
        Fault = 1024,
        Failure = 2048,
        Protection = 4096,
        AutomaticControlDisabled = 8192,
        Warning = 16384,
        AlarmInput = Alarm,
        Activity = Violation,
        I = Violation,
        Cutoff = Disabled,
    }
}
