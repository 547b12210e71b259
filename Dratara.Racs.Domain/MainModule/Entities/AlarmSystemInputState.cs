using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The state flags of an intruder alarm system input; an input may carry several at once
    /// (the monitors and the map show the one of the highest priority).
    /// </summary>
    [Flags]
    public enum AlarmSystemInputState
    {
        Activity = 1,
        Alarm = 1 << 1,
        AlarmInput = 1 << 2,
        AlarmMemory = 1 << 3,
        AutomaticControlDisabled = 1 << 4,
        Block = 1 << 5,
        Cutoff = 1 << 6,
        Disabled = 1 << 7,
        Failure = 1 << 8,
        Fault = 1 << 9,
        I = 1 << 10,
        Masked = 1 << 11,
        MaskedMemory = 1 << 12,
        Protection = 1 << 13,
        Tamper = 1 << 14,
        TamperAlarm = 1 << 15,
        TamperMemory = 1 << 16,
        Violation = 1 << 17,
        Warning = 1 << 18,
    }
}
