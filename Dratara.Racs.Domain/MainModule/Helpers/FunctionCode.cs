namespace Dratara.Racs.Domain.MainModule.Helpers
{
    /// <summary>
    /// The functions of the access control system by their function codes, as an event log entry's Function holds them
    /// (the numbering the access control system fixes, which the video plug-in's RacsFunctionCode lists too).
    /// </summary>
    public enum FunctionCode
    {
        /* ALARM-FUNCTION */
        AL_ARM_TOGGLE = 102,
        AL_ARM = 103,
        AL_DISARM = 104,
        AL_AUTO_ARMING_DELAY_REQUEST = 106,

        /* ACCESS-ZONE-FUNCTION */
        AZ_RESET_OCCUPANCY_DATA = 111,
        AZ_RESET_PASSBACK_DATA = 112,

        /* ACCESS-DOOR-FUNCTION */
        AD_EMERGENCY_DOOR_UNLOCK = 121,
        AD_EMERGENCY_DOOR_LOCK = 122,
        AD_EMERGENCY_DOOR_CANCEL_CONTROL = 123,
        AD_SET_DOOR_MODE_LOCKED = 124,
        AD_SET_DOOR_MODE_UNLOCKED = 125,
        AD_SET_DOOR_MODE_NORMAL = 126,
        AD_SET_DOOR_MODE_CONDITIONAL_UNLOCK = 127,
        AD_DOOR_PULSE_ENABLE = 128,
        AD_DOOR_PULSE_ENABLE_EXTENDED = 129,
        AD_DOOR_BELL_IN = 131,
        AD_CANCEL_FORCED_ENTRY_ALARM = 134,
        AD_CANCEL_DOOR_OPEN_TOO_LONG_ALARM = 135,

        /* AUTOMATION-NODE-FUNCTION */
        AN_SET_INSTANT = 161,
        AN_SET_TIMED = 162,
        AN_CLEAR_INSTANT = 163,
        AN_TOGGLE_INSTANT = 164,
        AN_TOGGLE_TIMED = 165,

        /* ACCESS-POINT-FUNCTION */
        AP_ENTRY = 151,
        AP_ENTRY_EXTENDED = 152,
        AP_SET_TA_MODE_MOMENTARY = 153,
        AP_SET_TA_MODE_MAINTAINED = 154,
        AP_REGISTER_TA_IN = 155,
        AP_AUTHENTICATION_POLICY = 156,

        /* TRACE-FUNCTION */
        AP_GUARD_TOUR_EVENT = 171,
        AP_TRACE_EVENT = 172,
        AP_MUSTER_EVENT = 173,
        AP_DURESS_EVENT = 174,
    }
}
