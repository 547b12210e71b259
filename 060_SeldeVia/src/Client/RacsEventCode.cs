/*
 * Maps numeric event codes to named members, so code can be compared against these names instead
 * of raw integers. The codes fall into bands by magnitude: small values up to 13; door events in
 * the 0x1xx range; paired GRANTED/DENIED outcomes from 601 to 790; system and controller events up
 * to 863; asset and controller-link events from 0x10001; and INTEGRA-prefixed events from 0x100001
 * upward. Within the INTEGRA band, many events have a companion whose value adds 0x200000 to the
 * same low bits. For example, INTEGRA_DISARM is 0x100190 (1048976) and INTEGRA_ARM is 0x300190
 * (3146128), and 3146128 − 2097152 = 1048976. The GRANTED/DENIED pairing is not strictly adjacent
 * everywhere: AP_TWO_USERS_ENTRY_RESET_GRANTED is 749, but its DENIED counterpart is 782.
 */
namespace SeldeVia.Client
{
    /// <summary>
    /// The underlying type is the default int, and the largest value, 0x3003FF, fits well inside
    /// it. Every member sets its value explicitly and the numbers have gaps, such as 7 and 9 to 12,
    /// so casting an arbitrary integer yields an enum value that matches no named member. For such
    /// a value, Enum.IsDefined returns false and ToString returns the bare number. NONE is 0, so
    /// default(RacsEventCode) and any unassigned field of this type read as NONE. The declaration
    /// order is not strictly ascending (0x300002 appears before 0x100003), so code should not rely
    /// on member order to find numeric neighbours.
    /// </summary>
    public enum RacsEventCode
    {
        // === 0x00 ===
        NONE = 0,

        // === 0x01 ===
        AP_FAILED_ATTEMPTS_LIMIT_EXCEEDED = 1,

        // === 0x02 ===
        AP_ENTRY_ACCESS_CONFIRMED = 2,

        // === 0x03 ===
        AP_ENTRY_ACCESS_NOT_CONFIRMED = 3,

        // === 0x04 ===
        AUTHENTICATION_FACTOR_INSERTED = 4,

        // === 0x05 ===
        AUTHENTICATION_FACTOR_REMOVED = 5,

        // === 0x06 ===
        AP_FAILED_ATTEMPTS_LOCKOUT = 6,

        // === 0x08 ===
        AP_FAILED_ATTEMPTS_LOCKOUT_RELINQUISHED = 8,

        // === 0x0D ===
        AUTHENTICATION_FACTOR_READ = 13,

        // === 0x105 ===
        ACCESS_DOOR_DOOR_ENABLE = 261,

        // === 0x106 ===
        ACCESS_DOOR_DOOR_DISABLE = 262,

        // === 0x12E ===
        ACCESS_DOOR_DOOR_MODE_UNLOCKED = 302,

        // === 0x141 ===
        ACCESS_DOOR_FORCED_ENTRY_ALARM = 321,

        // === 0x142 ===
        ACCESS_DOOR_DOOR_OPEN_TOO_LONG_ALARM = 322,

        // === 0x143 ===
        ACCESS_DOOR_OPEN_TOO_LONG_PREALARM = 323,

        // === 0x259 ===
        PHYSICAL_ACCESS_GRANTED = 601,

        // === 0x25A ===
        PHYSICAL_ACCESS_DENIED = 602,

        // === 0x25B ===
        RANDOM_PERSONAL_CHECK = 603,

        // === 0x25C ===
        PASSBACK_DETECTED = 604,

        // === 0x25D ===
        AP_ELEVATOR_ACCESS_GRANTED = 605,

        // === 0x25E ===
        AP_ELEVATOR_ACCESS_DENIED = 606,

        // === 0x25F ===
        AP_ENTRY_DISABLED_SET_GRANTED = 607,

        // === 0x260 ===
        AP_ENTRY_DISABLED_SET_DENIED = 608,

        // === 0x261 ===
        AP_ENTRY_DISABLED_RESET_GRANTED = 609,

        // === 0x262 ===
        AP_ENTRY_DISABLED_RESET_DENIED = 610,

        // === 0x263 ===
        AP_TA_MODE_SET_PERMANENT_GRANTED = 611,

        // === 0x264 ===
        AP_TA_MODE_SET_PERMANENT_DENIED = 612,

        // === 0x265 ===
        AP_TA_MODE_SET_TEMPORARY_GRANTED = 613,

        // === 0x266 ===
        AP_TA_MODE_SET_TEMPORARY_DENIED = 614,

        // === 0x267 ===
        AP_TA_REGISTRATION_GRANTED = 615,

        // === 0x268 ===
        AP_TA_REGISTRATION_DENIED = 616,

        // === 0x269 ===
        AP_AUTHENTICATION_POLICY_SET_GRANTED = 617,

        // === 0x26A ===
        AP_AUTHENTICATION_POLICY_SET_DENIED = 618,

        // === 0x26B ===
        AP_DOOR_BELL_GRANTED = 619,

        // === 0x26C ===
        AP_DOOR_BELL_DENIED = 620,

        // === 0x26D ===
        AP_DURESS_GRANTED = 621,

        // === 0x26E ===
        AP_DURESS_DENIED = 622,

        // === 0x26F ===
        AP_TRACE_GRANTED = 623,

        // === 0x270 ===
        AP_TRACE_DENIED = 624,

        // === 0x271 ===
        AP_GUARD_TOUR_GRANTED = 625,

        // === 0x272 ===
        AP_GUARD_TOUR_DENIED = 626,

        // === 0x273 ===
        AP_MUSTER_GRANTED = 627,

        // === 0x274 ===
        AP_MUSTER_DENIED = 628,

        // === 0x275 ===
        AP_MULTIPLE_ENTRY_GRANTED = 629,

        // === 0x276 ===
        AP_MULTIPLE_ENTRY_DENIED = 630,

        // === 0x277 ===
        AD_EMERGENCY_LOCK_GRANTED = 631,

        // === 0x278 ===
        AD_EMERGENCY_LOCK_DENIED = 632,

        // === 0x279 ===
        AD_EMERGENCY_UNLOCK_GRANTED = 633,

        // === 0x27A ===
        AD_EMERGENCY_UNLOCK_DENIED = 634,

        // === 0x27B ===
        AD_EMERGENCY_CONTROL_CANCEL_GRANTED = 635,

        // === 0x27C ===
        AD_EMERGENCY_CONTROL_CANCEL_DENIED = 636,

        // === 0x27D ===
        AD_MODE_NORMAL_GRANTED = 637,

        // === 0x27E ===
        AD_MODE_NORMAL_DENIED = 638,

        // === 0x27F ===
        AD_MODE_LOCKED_GRANTED = 639,

        // === 0x280 ===
        AD_MODE_LOCKED_DENIED = 640,

        // === 0x281 ===
        AD_MODE_UNLOCKED_GRANTED = 641,

        // === 0x282 ===
        AD_MODE_UNLOCKED_DENIED = 642,

        // === 0x283 ===
        AD_MODE_CONDITIONAL_UNLOCK_GRANTED = 643,

        // === 0x284 ===
        AD_MODE_CONDITIONAL_UNLOCK_DENIED = 644,

        // === 0x285 ===
        AD_OPEN = 645,

        // === 0x286 ===
        AD_OPEN_DENIED = 646,

        // === 0x287 ===
        AD_CLOSED = 647,

        // === 0x288 ===
        AD_CLOSED_DENIED = 648,

        // === 0x289 ===
        AD_DOOR_OPEN_TOO_LONG_CANCEL_GRANTED = 649,

        // === 0x28A ===
        AD_DOOR_OPEN_TOO_LONG_CANCEL_DENIED = 650,

        // === 0x28B ===
        AN_SET_INSTANT_GRANTED = 651,

        // === 0x28C ===
        AN_SET_INSTANT_DENIED = 652,

        // === 0x28D ===
        AN_SET_TIMED_GRANTED = 653,

        // === 0x28E ===
        AN_SET_TIMED_DENIED = 654,

        // === 0x28F ===
        AN_CLEAR_INSTANT_GRANTED = 655,

        // === 0x290 ===
        AN_CLEAR_INSTANT_DENIED = 656,

        // === 0x291 ===
        AN_SWITCHED_ON = 657,

        // === 0x292 ===
        AN_SWITCHED_OFF = 658,

        // === 0x293 ===
        CC_ACTIVATION = 659,

        // === 0x294 ===
        FK_ACTIVATION = 660,

        // === 0x295 ===
        IN_ACTIVATION = 661,

        // === 0x296 ===
        IN_DEACTIVATION = 662,

        // === 0x297 ===
        AD_BELL_GRANTED = 663,

        // === 0x298 ===
        AD_BELL_DENIED = 664,

        // === 0x29F ===
        AL_ARM_GRANTED = 671,

        // === 0x2A0 ===
        AL_ARM_DENIED = 672,

        // === 0x2A1 ===
        AL_DISARM_GRANTED = 673,

        // === 0x2A2 ===
        AL_DISARM_DENIED = 674,

        // === 0x2A3 ===
        AN_CLEAR_TIMED_GRANTED = 675,

        // === 0x2A4 ===
        AN_CLEAR_TIMED_DENIED = 676,

        // === 0x2A5 ===
        MB_CONTROLLER_RESTART_GRANTED = 677,

        // === 0x2A6 ===
        MB_CONTROLLER_RESTART_DENIED = 678,

        // === 0x2A7 ===
        AN_CLEAR_CANCELED_NO_ACTION_GRANTED = 679,

        // === 0x2A8 ===
        AN_CLEAR_CANCELED_NO_ACTION_DENIED = 680,

        // === 0x2A9 ===
        AL_AUTO_ARMING_DELAY_GRANTED = 681,

        // === 0x2AA ===
        AL_AUTO_ARMING_DELAY_DENIED = 682,

        // === 0x2AB ===
        AL_ARMING_DISABLED_SET_GRANTED = 683,

        // === 0x2AC ===
        AL_ARMING_DISABLED_SET_DENIED = 684,

        // === 0x2AD ===
        AL_ARMING_DISABLED_RESET_GRANTED = 685,

        // === 0x2AE ===
        AL_ARMING_DISABLED_RESET_DENIED = 686,

        // === 0x2AF ===
        AL_ARM_REQUEST_GRANTED = 687,

        // === 0x2B0 ===
        AL_ARM_REQUEST_DENIED = 688,

        // === 0x2B1 ===
        AL_DISARM_REQUEST_GRANTED = 689,

        // === 0x2B2 ===
        AL_DISARM_REQUEST_DENIED = 690,

        // === 0x2B3 ===
        AD_EMERGENCY_LOCK_1_GRANTED = 691,

        // === 0x2B4 ===
        AD_EMERGENCY_LOCK_1_DENIED = 692,

        // === 0x2B5 ===
        AD_EMERGENCY_UNLOCK_1_GRANTED = 693,

        // === 0x2B6 ===
        AD_EMERGENCY_UNLOCK_1_DENIED = 694,

        // === 0x2B7 ===
        AD_EMERGENCY_CONTROL_CANCEL_1_GRANTED = 695,

        // === 0x2B8 ===
        AD_EMERGENCY_CONTROL_CANCEL_1_DENIED = 696,

        // === 0x2B9 ===
        AD_FORCED_ENTRY_ALARM_CANCEL_GRANTED = 697,

        // === 0x2BA ===
        AD_FORCED_ENTRY_ALARM_CANCEL_DENIED = 698,

        // === 0x2BB ===
        AP_TWO_USERS_ENTRY_SET_GRANTED = 699,

        // === 0x2BC ===
        AP_TWO_USERS_ENTRY_SET_DENIED = 700,

        // === 0x2BD ===
        AZ_RESET_OCCUPANCY_DATA_GRANTED = 701,

        // === 0x2BE ===
        AZ_RESET_OCCUPANCY_DATA_DENIED = 702,

        // === 0x2BF ===
        AZ_RESET_PASSBACK_GRANTED = 703,

        // === 0x2C0 ===
        AZ_RESET_PASSBACK_DENIED = 704,

        // === 0x2C1 ===
        PS_AC_LOST_GRANTED = 705,

        // === 0x2C2 ===
        PS_AC_LOST_DENIED = 706,

        // === 0x2C3 ===
        PS_AC_LOST_CEASED_GRANTED = 707,

        // === 0x2C4 ===
        PS_AC_LOST_CEASED_DENIED = 708,

        // === 0x2C5 ===
        PS_AC_LOST_DELAYED_GRANTED = 709,

        // === 0x2C6 ===
        PS_AC_LOST_DELAYED_DENIED = 710,

        // === 0x2C7 ===
        PS_AC_LOST_DELAYED_CEASED_GRANTED = 711,

        // === 0x2C8 ===
        PS_AC_LOST_DELAYED_CEASED_DENIED = 712,

        // === 0x2C9 ===
        PS_BATTERY_LOW_GRANTED = 713,

        // === 0x2CA ===
        PS_BATTERY_LOW_DENIED = 714,

        // === 0x2CB ===
        PS_BATTERY_LOW_CEASED_GRANTED = 715,

        // === 0x2CC ===
        PS_BATTERY_LOW_CEASED_DENIED = 716,

        // === 0x2CD ===
        PS_BATTERY_FAILURE_GRANTED = 717,

        // === 0x2CE ===
        PS_BATTERY_FAILURE_DENIED = 718,

        // === 0x2CF ===
        PS_BATTERY_FAILURE_CEASED_GRANTED = 719,

        // === 0x2D0 ===
        PS_BATTERY_FAILURE_CEASED_DENIED = 720,

        // === 0x2D1 ===
        PS_TML_POWER_OUTPUT_OVERLOAD_GRANTED = 721,

        // === 0x2D2 ===
        PS_TML_POWER_OUTPUT_OVERLOAD_DENIED = 722,

        // === 0x2D3 ===
        PS_TML_POWER_OUTPUT_OVERLOAD_CEASED_GRANTED = 723,

        // === 0x2D4 ===
        PS_TML_POWER_OUTPUT_OVERLOAD_CEASED_DENIED = 724,

        // === 0x2D5 ===
        PS_AUX_POWER_OUTPUT_OVERLOAD_GRANTED = 725,

        // === 0x2D6 ===
        PS_AUX_POWER_OUTPUT_OVERLOAD_DENIED = 726,

        // === 0x2D7 ===
        PS_AUX_POWER_OUTPUT_OVERLOAD_CEASED_GRANTED = 727,

        // === 0x2D8 ===
        PS_AUX_POWER_OUTPUT_OVERLOAD_CEASED_DENIED = 728,

        // === 0x2D9 ===
        PS_POWER_OUTPUT_FAILURE_GRANTED = 729,

        // === 0x2DA ===
        PS_POWER_OUTPUT_FAILURE_DENIED = 730,

        // === 0x2DB ===
        PS_POWER_OUTPUT_FAILURE_CEASED_GRANTED = 731,

        // === 0x2DC ===
        PS_POWER_OUTPUT_FAILURE_CEASED_DENIED = 732,

        // === 0x2DD ===
        AP_AUTHORISATION_SET_DENY_ALL_GRANTED = 733,

        // === 0x2DE ===
        AP_AUTHORISATION_SET_DENY_ALL_DENIED = 734,

        // === 0x2DF ===
        AP_AUTHORISATION_SET_GRANT_ACTIVE_GRANTED = 735,

        // === 0x2E0 ===
        AP_AUTHORISATION_SET_GRANT_ACTIVE_DENIED = 736,

        // === 0x2E1 ===
        AP_AUTHORISATION_SET_AUTHORISE_GRANTED = 737,

        // === 0x2E2 ===
        AP_AUTHORISATION_SET_AUTHORISE_DENIED = 738,

        // === 0x2E3 ===
        AP_AUTHORISATION_SET_VERIFICATION_REQUIRED_GRANTED = 739,

        // === 0x2E4 ===
        AP_AUTHORISATION_SET_VERIFICATION_REQUIRED_DENIED = 740,

        // === 0x2E5 ===
        AP_AUTHORISATION_SET_AUTHORISATION_DELAYED_GRANTED = 741,

        // === 0x2E6 ===
        AP_AUTHORISATION_SET_AUTHORISATION_DELAYED_DENIED = 742,

        // === 0x2E7 ===
        AP_AUTHORISATION_SET_NONE_GRANTED = 743,

        // === 0x2E8 ===
        AP_AUTHORISATION_SET_NONE_DENIED = 744,

        // === 0x2E9 ===
        AP_AUTHORISATION_RESPONSE_FOR_VERIFICATION_REQUEST_GRANT_GRANTED = 745,

        // === 0x2EA ===
        AP_AUTHORISATION_RESPONSE_FOR_VERIFICATION_REQUEST_GRANT_DENIED = 746,

        // === 0x2EB ===
        AP_AUTHORISATION_RESPONSE_FOR_VERIFICATION_REQUEST_DENY_GRANTED = 747,

        // === 0x2EC ===
        AP_AUTHORISATION_RESPONSE_FOR_VERIFICATION_REQUEST_DENY_DENIED = 748,

        // === 0x2ED ===
        AP_TWO_USERS_ENTRY_RESET_GRANTED = 749,

        // === 0x2EE ===
        AL_ALARM_IN_ALARM_GRANTED = 750,

        // === 0x2EF ===
        AL_ALARM_IN_ALARM_DENIED = 751,

        // === 0x2F0 ===
        AL_INPUT_INTRUDER_INSTANT_GRANTED = 752,

        // === 0x2F1 ===
        AL_INPUT_INTRUDER_INSTANT_DENIED = 753,

        // === 0x2F2 ===
        AL_INPUT_INTRUDER_DELAYED_GRANTED = 754,

        // === 0x2F3 ===
        AL_INPUT_INTRUDER_DELAYED_DENIED = 755,

        // === 0x2F4 ===
        MB_TAMPER_LOOP_VIOLATED_GRANTED = 756,

        // === 0x2F5 ===
        MB_TAMPER_LOOP_VIOLATED_DENIED = 757,

        // === 0x2F6 ===
        MB_TAMPER_LOOP_RESTORED_GRANTED = 758,

        // === 0x2F7 ===
        MB_TAMPER_LOOP_RESTORED_DENIED = 759,

        // === 0x2F8 ===
        MB_TAMPER_LOOP_VIOLATED = 760,

        // === 0x2F9 ===
        MB_TAMPER_LOOP_RESTORED = 761,

        // === 0x2FA ===
        AP_DO_NOT_DISTURB_SET_GRANTED = 762,

        // === 0x2FB ===
        AP_DO_NOT_DISTURB_SET_DENIED = 763,

        // === 0x2FC ===
        AP_DO_NOT_DISTURB_CLEAR_GRANTED = 764,

        // === 0x2FD ===
        AP_DO_NOT_DISTURB_CLEAR_DENIED = 765,

        // === 0x2FE ===
        AP_CALL_ASSISTANCE_SET_GRANTED = 766,

        // === 0x2FF ===
        AP_CALL_ASSISTANCE_SET_DENIED = 767,

        // === 0x300 ===
        AP_CALL_ASSISTANCE_CLEAR_GRANTED = 768,

        // === 0x301 ===
        AP_CALL_ASSISTANCE_CLEAR_DENIED = 769,

        // === 0x302 ===
        AP_MAKE_UP_ROOM_SET_GRANTED = 770,

        // === 0x303 ===
        AP_MAKE_UP_ROOM_SET_DENIED = 771,

        // === 0x304 ===
        AP_MAKE_UP_ROOM_CLEAR_GRANTED = 772,

        // === 0x305 ===
        AP_MAKE_UP_ROOM_CLEAR_DENIED = 773,

        // === 0x306 ===
        AP_CALL_SERVICE_SET_GRANTED = 774,

        // === 0x307 ===
        AP_CALL_SERVICE_SET_DENIED = 775,

        // === 0x308 ===
        AP_CALL_SERVICE_CLEAR_GRANTED = 776,

        // === 0x309 ===
        AP_CALL_SERVICE_CLEAR_DENIED = 777,

        // === 0x30A ===
        AP_CHECKED_IN_SET_GRANTED = 778,

        // === 0x30B ===
        AP_CHECKED_IN_SET_DENIED = 779,

        // === 0x30C ===
        AP_CHECKED_IN_CLEAR_GRANTED = 780,

        // === 0x30D ===
        AP_CHECKED_IN_CLEAR_DENIED = 781,

        // === 0x30E ===
        AP_TWO_USERS_ENTRY_RESET_DENIED = 782,

        // === 0x30F ===
        AP_CAFETERIA_SET_GRANTED = 783,

        // === 0x310 ===
        AP_CAFETERIA_SET_DENIED = 784,

        // === 0x311 ===
        AP_CAFETERIA_CLEAR_GRANTED = 785,

        // === 0x312 ===
        AP_CAFETERIA_CLEAR_DENIED = 786,

        // === 0x313 ===
        AP_LUGGAGE_SET_GRANTED = 787,

        // === 0x314 ===
        AP_LUGGAGE_SET_DENIED = 788,

        // === 0x315 ===
        AP_LUGGAGE_CLEAR_GRANTED = 789,

        // === 0x316 ===
        AP_LUGGAGE_CLEAR_DENIED = 790,

        // === 0x321 ===
        SYSTEM_START_SERVICE_MODE = 801,

        // === 0x322 ===
        SYSTEM_START_NORMAL_MODE = 802,

        // === 0x323 ===
        SYSTEM_READY_SERVICE_MODE = 803,

        // === 0x324 ===
        SYSTEM_READY_NORMAL_MODE_WITHOUT_ACCESS_CONTROL = 804,

        // === 0x325 ===
        SYSTEM_READY_NORMAL_MODE_WITH_ACCESS_CONTROL = 805,

        // === 0x327 ===
        OUTPUT_OVERLOADED = 807,

        // === 0x328 ===
        OUTPUT_NORMAL = 808,

        // === 0x329 ===
        EXTERNAL_SIGNAL_LEVEL_NORMAL = 809,

        // === 0x32A ===
        EXTERNAL_SIGNAL_LEVEL_LOW = 810,

        // === 0x32B ===
        CONTROLLER_RESTART_REQUEST_REMOTE_COMMAND = 811,

        // === 0x32C ===
        CONTROLLER_RESTART_REQUEST_INTERNAL = 812,

        // === 0x32D ===
        TRANSMISSION_WATCHDOG = 813,

        // === 0x32E ===
        ENCRYPTION_KEY_CHANGED = 814,

        // === 0x32F ===
        AP_ELEVATOR_ACCESS_REQUEST_TROUBLE = 815,

        // === 0x330 ===
        AP_ELEVATOR_ACCESS_REQUEST_TROUBLE_RELINQUISHED = 816,

        // === 0x331 ===
        VALNERIO_DEVICE_COMMUNICATION_LOST = 817,

        // === 0x332 ===
        VALNERIO_DEVICE_COMMUNICATION_RESTORED = 818,

        // === 0x333 ===
        VALNERIO_DEVICE_EVENT_MONITORING_DISABLED = 819,

        // === 0x334 ===
        VALNERIO_DEVICE_EVENT_MONITORING_ENABLED = 820,

        // === 0x335 ===
        DATE_TIME_CHANGE_REQUEST_REMOTE_COMMAND = 821,

        // === 0x336 ===
        DATE_TIME_CHANGED = 822,

        // === 0x337 ===
        SDV_NORMAL = 823,

        // === 0x338 ===
        SDV_FAIL = 824,

        // === 0x339 ===
        SERVER_COMMUNICATION_LOST = 825,

        // === 0x33A ===
        SERVER_COMMUNICATION_RESTORED = 826,

        // === 0x33B ===
        AC_DATA_RESET_DONE = 827,

        // === 0x33C ===
        AC_DATA_RESET_ERROR = 828,

        // === 0x33D ===
        CONFIGURATION_SWITCH_AC_DATA_UPGRADE_DONE = 829,

        // === 0x33E ===
        CONFIGURATION_SWITCH_AC_DATA_UPGRADE_ERROR = 830,

        // === 0x33F ===
        CONFIGURATION_SWITCH_REQUEST_REMOTE_COMMAND = 831,

        // === 0x340 ===
        CONFIGURATION_SWITCH_DONE = 832,

        // === 0x341 ===
        CONFIGURATION_SWITCH_ERROR = 833,

        // === 0x349 ===
        CREATE_TEDC_REQUEST_REMOTE_COMMAND = 841,

        // === 0x34A ===
        CREATE_TEDC_REQUEST_ERROR = 842,

        // === 0x34B ===
        CREATE_TEDC_START = 843,

        // === 0x353 ===
        FIRMWARE_UPGRADE_REQUEST_REMOTE_COMMAND = 851,

        // === 0x354 ===
        FIRMWARE_UPGRADE_ERROR = 852,

        // === 0x355 ===
        FIRMWARE_UPGRADE_START = 853,

        // === 0x35D ===
        LOAD_MBC_REQUEST_REMOTE_COMMAND = 861,

        // === 0x35E ===
        LOAD_MBC_ERROR = 862,

        // === 0x35F ===
        LOAD_MBC_DONE = 863,

        // === 0x10001 ===
        ASSET_HIRE_GRANTED = 65537,

        // === 0x10002 ===
        ASSET_HIRE_DENIED = 65538,

        // === 0x10003 ===
        ASSET_EMERGENCY_HIRE_GRANTED = 65539,

        // === 0x10004 ===
        ASSET_RETURN_GRANTED = 65540,

        // === 0x10005 ===
        ASSET_RETURN_DENIED = 65541,

        // === 0x1000E ===
        CONTROLLER_COMMUNICATION_LOST = 65550,

        // === 0x1000F ===
        CONTROLLER_COMMUNICATION_RESTORED = 65551,

        // === 0x100001 ===
        INTEGRA_VOICE_MESSAGING_ABORTED = 1048577,

        // === 0x100002 ===
        INTEGRA_CHANGE_OF_USER_ACCESS_CODE = 1048578,

        // === 0x300002 ===
        INTEGRA_CHANGE_OF_USER_ACCESS_CODE_1 = 3145730,

        // === 0x100003 ===
        INTEGRA_CHANGE_OF_USER_ACCESS_CODE_2 = 1048579,

        // === 0x100004 ===
        INTEGRA_ZONES_BYPASSES = 1048580,

        // === 0x100005 ===
        INTEGRA_ZONES_RESET = 1048581,

        // === 0x100006 ===
        INTEGRA_CHANGE_OF_OPTIONS = 1048582,

        // === 0x100007 ===
        INTEGRA_PERMISSION_FOR_SERVICE_ACCESS = 1048583,

        // === 0x300007 ===
        INTEGRA_PERMISSION_FOR_SERVICE_ACCESS_REMOVED = 3145735,

        // === 0x100008 ===
        INTEGRA_ADDITION_OF_USER = 1048584,

        // === 0x100009 ===
        INTEGRA_NEW_USER = 1048585,

        // === 0x10000A ===
        INTEGRA_EDITION_OF_USER = 1048586,

        // === 0x10000B ===
        INTEGRA_USER_CHANGED = 1048587,

        // === 0x10000C ===
        INTEGRA_REMOVAL_OF_USER = 1048588,

        // === 0x10000D ===
        INTEGRA_USER_REMOVED = 1048589,

        // === 0x10000E ===
        INTEGRA_BREAKING_USER_CODE = 1048590,

        // === 0x10000F ===
        INTEGRA_USER_ACCESS_CODE_BROKEN = 1048591,

        // === 0x100010 ===
        INTEGRA_ADDITION_OF_MASTER = 1048592,

        // === 0x100011 ===
        INTEGRA_EDITION_OF_MASTER = 1048593,

        // === 0x100012 ===
        INTEGRA_REMOVAL_OF_MASTER = 1048594,

        // === 0x100013 ===
        INTEGRA_RS_DOWNLOADING_STARTED = 1048595,

        // === 0x300013 ===
        INTEGRA_RS_DOWNLOADING_FINISHED = 3145747,

        // === 0x100014 ===
        INTEGRA_TEL_DOWNLOADING_STARTED = 1048596,

        // === 0x100015 ===
        INTEGRA_MONITORING_STATION_1A_TEST = 1048597,

        // === 0x100016 ===
        INTEGRA_MONITORING_STATION_1B_TEST = 1048598,

        // === 0x100017 ===
        INTEGRA_MONITORING_STATION_2A_TEST = 1048599,

        // === 0x100018 ===
        INTEGRA_MONITORING_STATION_2B_TEST = 1048600,

        // === 0x10001A ===
        INTEGRA_ACCESS_TO_CASH_MACHINE_GRANTED = 1048602,

        // === 0x10001B ===
        INTEGRA_BREAKING_USER_CODE_1 = 1048603,

        // === 0x30001B ===
        INTEGRA_BREAKING_USER_CODE_2 = 3145755,

        // === 0x10001C ===
        INTEGRA_USER_ACCESS_CODE_BROKEN_1 = 1048604,

        // === 0x30001C ===
        INTEGRA_USER_ACCESS_CODE_BROKEN_2 = 3145756,

        // === 0x10001D ===
        INTEGRA_AUTOMATICALLY_REMOVED_TEMPORAL_USER = 1048605,

        // === 0x10001E ===
        INTEGRA_SERVICE_ACCESS_AUTOMATICALLY_BLOCKED = 1048606,

        // === 0x10001F ===
        INTEGRA_MAIN_PANEL_FIRMWARE_UPDATED = 1048607,

        // === 0x100020 ===
        INTEGRA_SYSTEM_SETTINGS_STORED_IN_FLASH_MEMORY = 1048608,

        // === 0x100021 ===
        INTEGRA_STARTER_STARTED = 1048609,

        // === 0x100022 ===
        INTEGRA_STARTER_STARTED_FROM_RESET_JUMPER = 1048610,

        // === 0x100024 ===
        INTEGRA_REMOVAL_OF_SINGLE_USER = 1048612,

        // === 0x100025 ===
        INTEGRA_FIRST_ACCESS_CODE_ENTERED = 1048613,

        // === 0x100026 ===
        INTEGRA_VOICE_MESSAGING_ABORTED_1 = 1048614,

        // === 0x300026 ===
        INTEGRA_VOICE_MESSAGING_ABORTED_2 = 3145766,

        // === 0x100027 ===
        INTEGRA_VIBRATION_SENSORS_TEST_OK = 1048615,

        // === 0x100028 ===
        INTEGRA_CHANGE_OF_PREFIX = 1048616,

        // === 0x100029 ===
        INTEGRA_CHANGE_OF_WINTER_TIME_TO_SUMMER_TIME = 1048617,

        // === 0x10002A ===
        INTEGRA_CHANGE_OF_SUMMER_TIME_TO_WINTER_TIME = 1048618,

        // === 0x10002B ===
        INTEGRA_GUARD_ROUND = 1048619,

        // === 0x10002C ===
        INTEGRA_FIRST_ACCESS_CODE_EXPIRED = 1048620,

        // === 0x10002D ===
        INTEGRA_FIRST_ACCESS_CODE_CANCELLED = 1048621,

        // === 0x10002E ===
        INTEGRA_REMOTE_TELEPHONE_CONTROL_STARTED = 1048622,

        // === 0x30002E ===
        INTEGRA_REMOTE_TELEPHONE_CONTROL_FINISHED = 3145774,

        // === 0x10002F ===
        INTEGRA_REMOTE_SWITCH_TURNED_ON = 1048623,

        // === 0x30002F ===
        INTEGRA_REMOTE_SWITCH_TURNED_OFF = 3145775,

        // === 0x100030 ===
        INTEGRA_TCP_IP_CONNECTION_STARTED_INTERNET = 1048624,

        // === 0x300030 ===
        INTEGRA_TCP_IP_CONNECTION_FINISHED_INTERNET = 3145776,

        // === 0x100031 ===
        INTEGRA_TCP_IP_CONNECTION_FAILED_INTERNET = 1048625,

        // === 0x100032 ===
        INTEGRA_IP_ADDRESS = 1048626,

        // === 0x100033 ===
        INTEGRA_INVALIDATION_OF_SYSTEM_SETTINGS_IN_FLASH = 1048627,

        // === 0x100034 ===
        INTEGRA_SERVICE_NOTE_CLEARED = 1048628,

        // === 0x100035 ===
        INTEGRA_VIBRATION_SENSORS_TEST_INTERRUPTED = 1048629,

        // === 0x100036 ===
        INTEGRA_TCP_IP_CONNECTION_STARTED_DLOADX = 1048630,

        // === 0x300036 ===
        INTEGRA_TCP_IP_CONNECTION_FINISHED_DLOADX = 3145782,

        // === 0x100037 ===
        INTEGRA_TCP_IP_CONNECTION_FAILED_DLOADX = 1048631,

        // === 0x100038 ===
        INTEGRA_TCP_IP_CONNECTION_STARTED_GUARDX = 1048632,

        // === 0x300038 ===
        INTEGRA_TCP_IP_CONNECTION_FINISHED_GUARDX = 3145784,

        // === 0x100039 ===
        INTEGRA_TCP_IP_CONNECTION_FAILED_GUARDX = 1048633,

        // === 0x10003A ===
        INTEGRA_TCP_IP_CONNECTION_STARTED_GSM_SOCKET = 1048634,

        // === 0x30003A ===
        INTEGRA_TCP_IP_CONNECTION_FINISHED_GSM_SOCKET = 3145786,

        // === 0x10003B ===
        INTEGRA_TCP_IP_CONNECTION_FAILED_GSM_SOCKET = 1048635,

        // === 0x10003C ===
        INTEGRA_TCP_IP_CONNECTION_STARTED_GSM_HTTP = 1048636,

        // === 0x30003C ===
        INTEGRA_TCP_IP_CONNECTION_FINISHED_GSM_HTTP = 3145788,

        // === 0x10003D ===
        INTEGRA_TCP_IP_CONNECTION_FAILED_GSM_HTTP = 1048637,

        // === 0x10003E ===
        INTEGRA_USER_ACCESS = 1048638,

        // === 0x10003F ===
        INTEGRA_USER_EXIT = 1048639,

        // === 0x100040 ===
        INTEGRA_KEYPAD_TEMPORARY_BLOCKED = 1048640,

        // === 0x100041 ===
        INTEGRA_READER_TEMPORARY_BLOCKED = 1048641,

        // === 0x100042 ===
        INTEGRA_ARMING_IN_STAY_MODE = 1048642,

        // === 0x100043 ===
        INTEGRA_ARMIN_IN_STAY_DELAY_0_MODE = 1048643,

        // === 0x100044 ===
        INTEGRA_SYSTEM_REAL_TIME_CLOCK_SET = 1048644,

        // === 0x100045 ===
        INTEGRA_TROUBLES_MEMORY_CLEARED = 1048645,

        // === 0x100046 ===
        INTEGRA_USER_LOGGED_IN = 1048646,

        // === 0x100047 ===
        INTEGRA_USER_LOGGED_OUT = 1048647,

        // === 0x100048 ===
        INTEGRA_DOOR_OPENED_FROM_LCD_KEYPAD = 1048648,

        // === 0x100049 ===
        INTEGRA_DOOR_OPENED = 1048649,

        // === 0x10004A ===
        INTEGRA_SYSTEM_RESTORED = 1048650,

        // === 0x10004B ===
        INTEGRA_ETHM_GPRS_KEY_CHANGED = 1048651,

        // === 0x10004C ===
        INTEGRA_MESSAGING_TEST_STARTED = 1048652,

        // === 0x10004D ===
        INTEGRA_ALARM_MONITORING_DELAY = 1048653,

        // === 0x10004E ===
        INTEGRA_NETWORK_CABLE_UNPLUGGED = 1048654,

        // === 0x30004E ===
        INTEGRA_NETWORK_CABLE_OK = 3145806,

        // === 0x10004F ===
        INTEGRA_MESSAGING_TROUBLE = 1048655,

        // === 0x100050 ===
        INTEGRA_MESSAGING_DOUBTFUL = 1048656,

        // === 0x100051 ===
        INTEGRA_MESSAGING_OK = 1048657,

        // === 0x100052 ===
        INTEGRA_MESSAGING_CONFIRMED = 1048658,

        // === 0x100053 ===
        INTEGRA_3_WRONG_ACCESS_CODES = 1048659,

        // === 0x100054 ===
        INTEGRA_ALARM_PROXIMITY_CARD_READER_TAMPER = 1048660,

        // === 0x300054 ===
        INTEGRA_PROXIMITY_CARD_READER_RESTORE = 3145812,

        // === 0x100055 ===
        INTEGRA_UNAUTHORISED_DOOR_OPENING = 1048661,

        // === 0x100056 ===
        INTEGRA_USER_EXIT_1 = 1048662,

        // === 0x300056 ===
        INTEGRA_USER_EXIT_2 = 3145814,

        // === 0x100057 ===
        INTEGRA_PARTITION_TEMPORARY_BLOCKED = 1048663,

        // === 0x100058 ===
        INTEGRA_GSM_MODULE_TROUBLE = 1048664,

        // === 0x300058 ===
        INTEGRA_GSM_MODULE_OK = 3145816,

        // === 0x100059 ===
        INTEGRA_LONG_OPENED_DOOR = 1048665,

        // === 0x300059 ===
        INTEGRA_LONG_OPENED_DOOR_CLOSED = 3145817,

        // === 0x10005A ===
        INTEGRA_DOWNLOADING_SUSPENDED = 1048666,

        // === 0x10005B ===
        INTEGRA_DOWNLOADING_STARTED = 1048667,

        // === 0x10005C ===
        INTEGRA_ALARM_MODULE_TAMPER_VERIFICATION_ERROR = 1048668,

        // === 0x30005C ===
        INTEGRA_MODULE_TAMPER_RESTORE_VERIFICATION_OK = 3145820,

        // === 0x10005D ===
        INTEGRA_ALARM_MODULE_TAMPER_LACK_OF_PRESENCE = 1048669,

        // === 0x30005D ===
        INTEGRA_MODULE_TAMPER_RESTORE_PRESENCE_OK = 3145821,

        // === 0x10005E ===
        INTEGRA_ALARM_MODULE_TAMPER_TMP_INPUT = 1048670,

        // === 0x30005E ===
        INTEGRA_MODULE_TAMPER_RESTORE_TMP_INPUT = 3145822,

        // === 0x10005F ===
        INTEGRA_OUTPUT_OVERLOAD = 1048671,

        // === 0x30005F ===
        INTEGRA_OUTPUT_OVERLOAD_RESTORE = 3145823,

        // === 0x100060 ===
        INTEGRA_NO_OUTPUT_LOAD = 1048672,

        // === 0x300060 ===
        INTEGRA_OUTPUT_LOAD_PRESENT = 3145824,

        // === 0x100061 ===
        INTEGRA_LONG_ZONE_VIOLATION = 1048673,

        // === 0x300061 ===
        INTEGRA_LONG_ZONE_VIOLATION_RESTORE = 3145825,

        // === 0x100062 ===
        INTEGRA_NO_ZONE_VIOLATION = 1048674,

        // === 0x300062 ===
        INTEGRA_NO_ZONE_VIOLATION_RESTORE = 3145826,

        // === 0x100063 ===
        INTEGRA_ZONE_VIOLATION = 1048675,

        // === 0x300063 ===
        INTEGRA_ZONE_RESTORE = 3145827,

        // === 0x100064 ===
        INTEGRA_MEDICAL_REQUEST_BUTTON = 1048676,

        // === 0x300064 ===
        INTEGRA_RELEASE_OF_MEDICAL_REQUEST_BUTTON = 3145828,

        // === 0x100065 ===
        INTEGRA_MEDICAL_REQUEST_REMOTE = 1048677,

        // === 0x300065 ===
        INTEGRA_REMOTE_MEDICAL_REQUEST_RESTORE = 3145829,

        // === 0x10006E ===
        INTEGRA_FIRE_ALARM = 1048686,

        // === 0x30006E ===
        INTEGRA_FIRE_ALARM_ZONE_RESTORE = 3145838,

        // === 0x10006F ===
        INTEGRA_FIRE_ALARM_SMOKE_DETECTOR = 1048687,

        // === 0x30006F ===
        INTEGRA_SMOKE_DETECTOR_ZONE_RESTORE = 3145839,

        // === 0x100070 ===
        INTEGRA_FIRE_ALARM_COMBUSTION = 1048688,

        // === 0x300070 ===
        INTEGRA_COMBUSTION_ZONE_RESTORE = 3145840,

        // === 0x100071 ===
        INTEGRA_FIRE_ALARM_WATER_FLOW = 1048689,

        // === 0x300071 ===
        INTEGRA_WATER_FLOW_DETECTION_RESTORE = 3145841,

        // === 0x100072 ===
        INTEGRA_FIRE_ALARM_TEMPERATURE_SENSOR = 1048690,

        // === 0x300072 ===
        INTEGRA_TEMPERATURE_SENSOR_ZONE_RESTORE = 3145842,

        // === 0x100073 ===
        INTEGRA_FIRE_ALARM_BUTTON = 1048691,

        // === 0x300073 ===
        INTEGRA_RELEASE_OF_FIRE_ALARM_BUTTON = 3145843,

        // === 0x100074 ===
        INTEGRA_FIRE_ALARM_DUCT = 1048692,

        // === 0x300074 ===
        INTEGRA_DUCT_ZONE_RESTORE = 3145844,

        // === 0x100075 ===
        INTEGRA_FIRE_ALARM_FLAMES_DETECTED = 1048693,

        // === 0x300075 ===
        INTEGRA_FLAMES_DETECTION_ZONE_RESTORE = 3145845,

        // === 0x100078 ===
        INTEGRA_PANIC_ALARM_KEYPAD = 1048696,

        // === 0x100079 ===
        INTEGRA_DURESS_ALARM = 1048697,

        // === 0x10007A ===
        INTEGRA_SILENT_PANIC_ALARM = 1048698,

        // === 0x30007A ===
        INTEGRA_SILENT_PANIC_ALARM_ZONE_RESTORE = 3145850,

        // === 0x10007B ===
        INTEGRA_AUDIBLE_PANIC_ALARM = 1048699,

        // === 0x30007B ===
        INTEGRA_AUDIBLE_PANIC_ALARM_ZONE_RESTORE = 3145851,

        // === 0x10007E ===
        INTEGRA_ALARM_NO_GUARD = 1048702,

        // === 0x100082 ===
        INTEGRA_BURGLARY_ALARM = 1048706,

        // === 0x300082 ===
        INTEGRA_ZONE_RESTORE_1 = 3145858,

        // === 0x100083 ===
        INTEGRA_ALARM_PERIMETER_ZONE = 1048707,

        // === 0x300083 ===
        INTEGRA_PERIMETER_ZONE_RESTORE = 3145859,

        // === 0x100084 ===
        INTEGRA_ALARM_INTERIOR_ZONE = 1048708,

        // === 0x300084 ===
        INTEGRA_INTERIOR_ZONE_RESTORE = 3145860,

        // === 0x100085 ===
        INTEGRA_ALARM_24H_BURGLARY_ZONE = 1048709,

        // === 0x300085 ===
        INTEGRA_24H_BURGLARY_ZONE_RESTORE = 3145861,

        // === 0x100086 ===
        INTEGRA_ALARM_ENTRY_EXIT_ZONE = 1048710,

        // === 0x300086 ===
        INTEGRA_ENTRY_EXIT_ZONE_RESTORE = 3145862,

        // === 0x100087 ===
        INTEGRA_ALARM_DAY_NIGHT_ZONE = 1048711,

        // === 0x300087 ===
        INTEGRA_DAY_NIGHT_ZONE_RESTORE = 3145863,

        // === 0x100088 ===
        INTEGRA_ALARM_EXTERIOR_ZONE = 1048712,

        // === 0x300088 ===
        INTEGRA_EXTERIOR_ZONE_RESTORE = 3145864,

        // === 0x100089 ===
        INTEGRA_ALARM_TAMPER_PERIMETER = 1048713,

        // === 0x300089 ===
        INTEGRA_TAMPER_PERIMETER_ZONE_RESTORE = 3145865,

        // === 0x10008B ===
        INTEGRA_VERIFIED_ALARM = 1048715,

        // === 0x10008F ===
        INTEGRA_ALARM_COMMUNICATION_BUS_TROUBLE = 1048719,

        // === 0x30008F ===
        INTEGRA_COMMUNICATION_BUS_OK = 3145871,

        // === 0x100090 ===
        INTEGRA_ALARM_ZONE_TAMPER = 1048720,

        // === 0x300090 ===
        INTEGRA_ZONE_TAMPER_RESTORE = 3145872,

        // === 0x100091 ===
        INTEGRA_ALARM_MODULE_TAMPER = 1048721,

        // === 0x300091 ===
        INTEGRA_MODULE_TAMPER_RESTORE = 3145873,

        // === 0x100096 ===
        INTEGRA_ALARM_24H_NO_BURGLARY_ZONE = 1048726,

        // === 0x300096 ===
        INTEGRA_24H_NO_BURGLARY_ZONE_RESTORE = 3145878,

        // === 0x100097 ===
        INTEGRA_ALARM_GAS_DETECTOR = 1048727,

        // === 0x300097 ===
        INTEGRA_GAS_DETECTION_ZONE_RESTORE = 3145879,

        // === 0x100098 ===
        INTEGRA_ALARM_REFRIGERATION = 1048728,

        // === 0x300098 ===
        INTEGRA_REFRIGERATION_ZONE_RESTORE = 3145880,

        // === 0x100099 ===
        INTEGRA_ALARM_HEAT_LOSS = 1048729,

        // === 0x300099 ===
        INTEGRA_HEAT_LOSS_ZONE_RESTORE = 3145881,

        // === 0x10009A ===
        INTEGRA_ALARM_WATER_LEAK = 1048730,

        // === 0x30009A ===
        INTEGRA_WATER_LEAK_ZONE_RESTORE = 3145882,

        // === 0x10009B ===
        INTEGRA_ALARM_PROTECTION_LOOP_BREAK = 1048731,

        // === 0x30009B ===
        INTEGRA_PROTECTION_LOOP_BREAK_ZONE_RESTORE = 3145883,

        // === 0x10009C ===
        INTEGRA_ALARM_DAY_NIGHT_ZONE_TAMPER = 1048732,

        // === 0x30009C ===
        INTEGRA_DAY_NIGHT_ZONE_TAMPER_RESTORE = 3145884,

        // === 0x10009D ===
        INTEGRA_ALARM_LOW_GAS_LEVEL = 1048733,

        // === 0x30009D ===
        INTEGRA_LOW_GAS_LEVEL_ZONE_RESTORE = 3145885,

        // === 0x10009E ===
        INTEGRA_ALARM_HIGH_TEMPERATURE = 1048734,

        // === 0x30009E ===
        INTEGRA_HIGH_TEMPERATURE_ZONE_RESTORE = 3145886,

        // === 0x10009F ===
        INTEGRA_ALARM_LOW_TEMPERATURE = 1048735,

        // === 0x30009F ===
        INTEGRA_LOW_TEMPERATURE_ZONE_RESTORE = 3145887,

        // === 0x1000A1 ===
        INTEGRA_ALARM_NO_AIR_FLOW = 1048737,

        // === 0x3000A1 ===
        INTEGRA_NO_AIR_FLOW_ZONE_RESTORE = 3145889,

        // === 0x1000A2 ===
        INTEGRA_ALARM_CARBON_MONOXIDE_DETECTED = 1048738,

        // === 0x3000A2 ===
        INTEGRA_RESTORE_OF_CARBON_MONOXIDE_CO_DETECTION = 3145890,

        // === 0x1000A3 ===
        INTEGRA_ALARM_TANK_LEVEL = 1048739,

        // === 0x3000A3 ===
        INTEGRA_RESTORE_OF_TANK_LEVEL = 3145891,

        // === 0x1000C8 ===
        INTEGRA_ALARM_FIRE_PROTECTION_LOOP = 1048776,

        // === 0x3000C8 ===
        INTEGRA_FIRE_PROTECTION_LOOP_ZONE_RESTORE = 3145928,

        // === 0x1000C9 ===
        INTEGRA_ALARM_LOW_WATER_PRESSURE = 1048777,

        // === 0x3000C9 ===
        INTEGRA_LOW_WATER_PRESSURE_ZONE_RESTORE = 3145929,

        // === 0x1000CA ===
        INTEGRA_ALARM_LOW_CO2_PRESSURE = 1048778,

        // === 0x3000CA ===
        INTEGRA_LOW_CO2_PRESSURE_ZONE_RESTORE = 3145930,

        // === 0x1000CB ===
        INTEGRA_ALARM_VALVE_SENSOR = 1048779,

        // === 0x3000CB ===
        INTEGRA_VALVE_SENSOR_ZONE_RESTORE = 3145931,

        // === 0x1000CC ===
        INTEGRA_ALARM_LOW_WATER_LEVEL = 1048780,

        // === 0x3000CC ===
        INTEGRA_LOW_WATER_LEVEL_ZONE_RESTORE = 3145932,

        // === 0x1000CD ===
        INTEGRA_ALARM_PUMP_ACTIVATED = 1048781,

        // === 0x3000CD ===
        INTEGRA_PUMP_STOPPED = 3145933,

        // === 0x1000CE ===
        INTEGRA_ALARM_PUMP_TROUBLE = 1048782,

        // === 0x3000CE ===
        INTEGRA_PUMP_OK = 3145934,

        // === 0x1000DC ===
        INTEGRA_KEYBOX_OPEN = 1048796,

        // === 0x3000DC ===
        INTEGRA_KEYBOX_RESTORE = 3145948,

        // === 0x10012C ===
        INTEGRA_SYSTEM_MODULE_TROUBLE = 1048876,

        // === 0x30012C ===
        INTEGRA_SYSTEM_MODULE_OK = 3146028,

        // === 0x10012D ===
        INTEGRA_AC_SUPPLY_TROUBLE = 1048877,

        // === 0x30012D ===
        INTEGRA_AC_SUPPLY_OK = 3146029,

        // === 0x10012E ===
        INTEGRA_LOW_BATTERY_VOLTAGE = 1048878,

        // === 0x30012E ===
        INTEGRA_BATTERY_OK = 3146030,

        // === 0x10012F ===
        INTEGRA_RAM_MEMORY_ERROR = 1048879,

        // === 0x100131 ===
        INTEGRA_MAIN_PANEL_RESTART = 1048881,

        // === 0x100132 ===
        INTEGRA_MAIN_PANEL_SETTINGS_RESET = 1048882,

        // === 0x300132 ===
        INTEGRA_SYSTEM_SETTINGS_RESTORED_FROM_FLASH_MEMORY = 3146034,

        // === 0x100138 ===
        INTEGRA_SUPPLY_OUTPUT_OVERLOAD = 1048888,

        // === 0x300138 ===
        INTEGRA_SUPPLY_OUTPUT_OVERLOAD_RESTORE = 3146040,

        // === 0x10014A ===
        INTEGRA_PROXIMITY_CARD_READER_TROUBLE = 1048906,

        // === 0x30014A ===
        INTEGRA_PROXIMITY_CARD_READER_OK = 3146058,

        // === 0x10014D ===
        INTEGRA_COMMUNICATION_BUS_TROUBLE = 1048909,

        // === 0x30014D ===
        INTEGRA_COMMUNICATION_BUS_OK_1 = 3146061,

        // === 0x100153 ===
        INTEGRA_MODULE_RESTART = 1048915,

        // === 0x100158 ===
        INTEGRA_RECEIVER_JAM_DETECTED = 1048920,

        // === 0x300158 ===
        INTEGRA_RECEIVER_JAM_ENDED = 3146072,

        // === 0x10015E ===
        INTEGRA_TRANSMISSION_TO_MONITORING_STATION_TROUBLE = 1048926,

        // === 0x30015E ===
        INTEGRA_TRANSMISSION_TO_MONITORING_STATION_OK = 3146078,

        // === 0x10015F ===
        INTEGRA_TELEPHONE_LINE_TROUBLES = 1048927,

        // === 0x30015F ===
        INTEGRA_TELEPHONE_LINE_OK = 3146079,

        // === 0x100172 ===
        INTEGRA_ALARM_AUXILIARY_ZONE_PERIMETER_TAMPER = 1048946,

        // === 0x300172 ===
        INTEGRA_AUXILIARY_ZONE_PERIMETER_TAMPER_RESTORE = 3146098,

        // === 0x100175 ===
        INTEGRA_ALARM_FIRE_SENSOR_TAMPER = 1048949,

        // === 0x300175 ===
        INTEGRA_FIRE_SENSOR_TAMPER_RESTORE = 3146101,

        // === 0x10017C ===
        INTEGRA_ZONE_TROUBLE_MASKING = 1048956,

        // === 0x30017C ===
        INTEGRA_ZONE_OK_MASKING = 3146108,

        // === 0x10017D ===
        INTEGRA_RADIO_CONNECTION_TROUBLES = 1048957,

        // === 0x30017D ===
        INTEGRA_RADIO_CONNECTION_OK = 3146109,

        // === 0x10017F ===
        INTEGRA_ALARM_ZONE_TAMPER_1 = 1048959,

        // === 0x30017F ===
        INTEGRA_ZONE_TAMPER_RESTORE_1 = 3146111,

        // === 0x100180 ===
        INTEGRA_LOW_VOLTAGE_ON_RADIO_ZONE_BATTERY = 1048960,

        // === 0x300180 ===
        INTEGRA_VOLTAGE_ON_RADIO_ZONE_BATTERY_OK = 3146112,

        // === 0x100184 ===
        INTEGRA_ZONE_TROUBLE_MASKING_1 = 1048964,

        // === 0x300184 ===
        INTEGRA_ZONE_OK_MASKING_1 = 3146116,

        // === 0x100190 ===
        INTEGRA_DISARM = 1048976,

        // === 0x300190 ===
        INTEGRA_ARM = 3146128,

        // === 0x100191 ===
        INTEGRA_DISARM_BY_USER = 1048977,

        // === 0x300191 ===
        INTEGRA_ARM_BY_USER = 3146129,

        // === 0x100192 ===
        INTEGRA_GROUP_DISARM = 1048978,

        // === 0x300192 ===
        INTEGRA_GROUP_ARM = 3146130,

        // === 0x100193 ===
        INTEGRA_AUTO_DISARM = 1048979,

        // === 0x300193 ===
        INTEGRA_AUTO_ARM = 3146131,

        // === 0x100194 ===
        INTEGRA_LATE_DISARM_BY_USER = 1048980,

        // === 0x300194 ===
        INTEGRA_LATE_ARM_BY_USER = 3146132,

        // === 0x100195 ===
        INTEGRA_DEFERRED_DISARM_BY_USER = 1048981,

        // === 0x300195 ===
        INTEGRA_DEFERRED_ARM_BY_USER = 3146133,

        // === 0x100196 ===
        INTEGRA_ALARM_CLEARED = 1048982,

        // === 0x100197 ===
        INTEGRA_REMOTE_DISARM = 1048983,

        // === 0x300197 ===
        INTEGRA_REMOTE_ARM = 3146135,

        // === 0x100198 ===
        INTEGRA_QUICK_ARM = 1048984,

        // === 0x100199 ===
        INTEGRA_DISARM_BY_ZONE = 1048985,

        // === 0x300199 ===
        INTEGRA_ARM_BY_ZONE = 3146137,

        // === 0x10019B ===
        INTEGRA_CALLBACK_MADE = 1048987,

        // === 0x10019C ===
        INTEGRA_DOWNLOADING_SUCCESSFULLY_FINISHED = 1048988,

        // === 0x10019D ===
        INTEGRA_UNSUCCESSFUL_REMOTE_DOWNLOADING_ATTEMPT = 1048989,

        // === 0x1001A5 ===
        INTEGRA_ACCESS_DENIED = 1048997,

        // === 0x3001A5 ===
        INTEGRA_ACCESS_DENIED_1 = 3146149,

        // === 0x1001A6 ===
        INTEGRA_USER_ACCESS_1 = 1048998,

        // === 0x3001A6 ===
        INTEGRA_USER_ACCESS_2 = 3146150,

        // === 0x1001A7 ===
        INTEGRA_ALARM_ARMED_PARTITION_DOOR_OPENED = 1048999,

        // === 0x1001B9 ===
        INTEGRA_ARM_STAY_MODE = 1049017,

        // === 0x1001BA ===
        INTEGRA_ARM_BY_ZONE_STAY_MODE = 1049018,

        // === 0x1001C6 ===
        INTEGRA_ARMING_FAILED = 1049030,

        // === 0x1001CA ===
        INTEGRA_DELAY_ACTIVATION_TIME_STARTED = 1049034,

        // === 0x1001CD ===
        INTEGRA_ALARM_3_WRONG_ACCESS_CODES = 1049037,

        // === 0x1001CE ===
        INTEGRA_GUARD_ROUND_1 = 1049038,

        // === 0x3001CE ===
        INTEGRA_GUARD_ROUND_2 = 3146190,

        // === 0x10023A ===
        INTEGRA_ZONE_BYPASS = 1049146,

        // === 0x30023A ===
        INTEGRA_ZONE_UNBYPASS = 3146298,

        // === 0x10023B ===
        INTEGRA_FIRE_ZONE_BYPASS = 1049147,

        // === 0x30023B ===
        INTEGRA_FIRE_ZONE_UNBYPASS = 3146299,

        // === 0x10023C ===
        INTEGRA_24H_ZONE_BYPASS = 1049148,

        // === 0x30023C ===
        INTEGRA_24H_ZONE_UNBYPASS = 3146300,

        // === 0x10023D ===
        INTEGRA_BURGLARY_ZONE_BYPASS = 1049149,

        // === 0x30023D ===
        INTEGRA_BURGLARY_ZONE_UNBYPASS = 3146301,

        // === 0x10023E ===
        INTEGRA_GROUP_ZONE_BYPASS = 1049150,

        // === 0x30023E ===
        INTEGRA_GROUP_ZONE_UNBYPASS = 3146302,

        // === 0x10023F ===
        INTEGRA_ZONE_AUTO_BYPASSED_VIOLATIONS = 1049151,

        // === 0x30023F ===
        INTEGRA_ZONE_AUTO_UNBYPASSED_VIOLATIONS = 3146303,

        // === 0x100259 ===
        INTEGRA_MANUAL_TRANSMISSION_TEST = 1049177,

        // === 0x10025A ===
        INTEGRA_TRANSMISSION_TEST = 1049178,

        // === 0x10025C ===
        INTEGRA_FIRE_TECHNICAL_ZONES_TEST = 1049180,

        // === 0x30025C ===
        INTEGRA_END_OF_FIRE_TECHNICAL_ZONES_TEST = 3146332,

        // === 0x10025F ===
        INTEGRA_BURGLARY_ZONES_TEST = 1049183,

        // === 0x30025F ===
        INTEGRA_END_OF_BURGLARY_ZONES_TEST = 3146335,

        // === 0x100263 ===
        INTEGRA_ZONE_TEST_OK = 1049187,

        // === 0x100264 ===
        INTEGRA_ZONE_NOT_TESTED = 1049188,

        // === 0x100265 ===
        INTEGRA_BURGLARY_ZONE_TEST_OK = 1049189,

        // === 0x100266 ===
        INTEGRA_FIRE_ZONE_TEST_OK = 1049190,

        // === 0x100267 ===
        INTEGRA_PANIC_ZONE_TEST_OK = 1049191,

        // === 0x10026D ===
        INTEGRA_RESET_OF_EVENT_LOG = 1049197,

        // === 0x10026E ===
        INTEGRA_EVENT_LOG_50_PROCENT_FULL = 1049198,

        // === 0x10026F ===
        INTEGRA_EVENT_LOG_90_PROCENT_FULL = 1049199,

        // === 0x100271 ===
        INTEGRA_SETTING_SYSTEM_REAL_TIME_CLOCK = 1049201,

        // === 0x300271 ===
        INTEGRA_SYSTEM_REAL_TIME_CLOCK_TROUBLE = 3146353,

        // === 0x100273 ===
        INTEGRA_SERVICE_MODE_STARTED = 1049203,

        // === 0x100274 ===
        INTEGRA_SERVICE_MODE_FINISHED = 1049204,

        // === 0x100320 ===
        INTEGRA_KEY_LONG_PRESSED = 1049376,

        // === 0x100321 ===
        INTEGRA_SETTINGS_SENT_CHIME_1_TO_64_ON = 1049377,

        // === 0x100322 ===
        INTEGRA_SETTINGS_SENT_CHIME_1_TO_64_OFF = 1049378,

        // === 0x100323 ===
        INTEGRA_SETTINGS_SENT_CHIME_65_TO_128_ON = 1049379,

        // === 0x100324 ===
        INTEGRA_SETTINGS_SENT_CHIME_65_TO_128_OFF = 1049380,

        // === 0x100325 ===
        INTEGRA_SETTINGS_SENT_CHIME_BYPASSED = 1049381,

        // === 0x1003D3 ===
        INTEGRA_ERROR_OF_MAC_ID_FOR_SATEL_SERVER = 1049555,

        // === 0x3003D3 ===
        INTEGRA_MAC_ID_FOR_SATEL_SERVER_OK = 3146707,

        // === 0x1003D4 ===
        INTEGRA_NO_CONNECTION_WITH_SATEL_SERVER = 1049556,

        // === 0x3003D4 ===
        INTEGRA_CONNECTION_WITH_SATEL_SERVER_OK = 3146708,

        // === 0x1003D5 ===
        INTEGRA_GSM_MODULE_RESTART = 1049557,

        // === 0x1003D6 ===
        INTEGRA_CHANGE_OF_USER_TELEPHONE_CODE = 1049558,

        // === 0x1003D7 ===
        INTEGRA_USER_TELEPHONE_CODE_BROKEN = 1049559,

        // === 0x1003D8 ===
        INTEGRA_ALARM_ABAX_DEVICE_TAMPER_NO_CONNECTION = 1049560,

        // === 0x3003D8 ===
        INTEGRA_ABAX_DEVICE_TAMPER_RESTORE_CONNECTION_OK = 3146712,

        // === 0x1003D9 ===
        INTEGRA_EXIT_TIME_STARTED = 1049561,

        // === 0x1003DA ===
        INTEGRA_WARNING_ALARM = 1049562,

        // === 0x1003DB ===
        INTEGRA_WARNING_ALARM_CLEARED = 1049563,

        // === 0x1003DC ===
        INTEGRA_ARMING_ABORTED = 1049564,

        // === 0x1003DD ===
        INTEGRA_USER_LOGGED_IN_INT_VG = 1049565,

        // === 0x3003DD ===
        INTEGRA_USER_LOGGED_OUT_INT_VG = 3146717,

        // === 0x1003DE ===
        INTEGRA_NO_CONNECTION_WITH_KNX_SYSTEM = 1049566,

        // === 0x3003DE ===
        INTEGRA_CONNECTION_WITH_KNX_SYSTEM_OK = 3146718,

        // === 0x1003DF ===
        INTEGRA_ZONE_AUTO_BYPASSED_TAMPER_VIOLATIONS = 1049567,

        // === 0x3003DF ===
        INTEGRA_ZONE_AUTO_UNBYPASSED_TAMPER_VIOLATIONS = 3146719,

        // === 0x1003E0 ===
        INTEGRA_CONFIRMED_TROUBLES = 1049568,

        // === 0x1003E1 ===
        INTEGRA_CONFIRMED_USE_OF_RX_KEY_FOB_WITH_LOW_BATTERY = 1049569,

        // === 0x1003E2 ===
        INTEGRA_CONFIRMED_USE_OF_ABAX_KEY_FOB_WITH_LOW_BATTERY = 1049570,

        // === 0x1003E3 ===
        INTEGRA_REMOTE_RX_KEY_FOB_WITH_LOW_BATTERY_USED = 1049571,

        // === 0x3003E3 ===
        INTEGRA_REMOTE_RX_KEY_FOB_WITH_LOW_BATTERY_USED_1 = 3146723,

        // === 0x1003E4 ===
        INTEGRA_REMOTE_ABAX_KEY_FOB_WITH_LOW_BATTERY_USED = 1049572,

        // === 0x3003E4 ===
        INTEGRA_REMOTE_ABAX_KEY_FOB_WITH_LOW_BATTERY_USED_1 = 3146724,

        // === 0x1003E5 ===
        INTEGRA_LONG_TRANSMITTER_BUSY_STATE = 1049573,

        // === 0x3003E5 ===
        INTEGRA_RESTORE_OF_LONG_TRANSMITTER_BUSY_STATE = 3146725,

        // === 0x1003E6 ===
        INTEGRA_TRANSMISSION_TEST_STATION_1 = 1049574,

        // === 0x1003E7 ===
        INTEGRA_TRANSMISSION_TEST_STATION_2 = 1049575,

        // === 0x1003E8 ===
        INTEGRA_TROUBLE_ZONE = 1049576,

        // === 0x3003E8 ===
        INTEGRA_TROUBLE_RESTORE_ZONE = 3146728,

        // === 0x1003E9 ===
        INTEGRA_FORCED_ARMING = 1049577,

        // === 0x1003EA ===
        INTEGRA_NO_NETWORK_PING_TEST = 1049578,

        // === 0x3003EA ===
        INTEGRA_NETWORK_OK_PING_TEST = 3146730,

        // === 0x1003EB ===
        INTEGRA_ARMING_ABORTED_1 = 1049579,

        // === 0x1003EC ===
        INTEGRA_DOWNLOADING_STARTED_FROM_ETHM_GSM_MODULE = 1049580,

        // === 0x1003ED ===
        INTEGRA_ETHM_1_DOWNLOADING_STARTED = 1049581,

        // === 0x1003EE ===
        INTEGRA_CURRENT_BATTERY_TEST_ABSENT_LOW_VOLTAGE = 1049582,

        // === 0x3003EE ===
        INTEGRA_CURRENT_BATTERY_TEST_OK = 3146734,

        // === 0x1003EF ===
        INTEGRA_EXIT_TIME_STARTED_1 = 1049583,

        // === 0x1003F0 ===
        INTEGRA_EXIT_TIME_STARTED_2 = 1049584,

        // === 0x1003F1 ===
        INTEGRA_SMS_CONTROL_BEGIN = 1049585,

        // === 0x3003F1 ===
        INTEGRA_SMS_CONTROL_END = 3146737,

        // === 0x1003F2 ===
        INTEGRA_SMS_WITH_NO_CONTROL_RECEIVED = 1049586,

        // === 0x1003F3 ===
        INTEGRA_SMS_FROM_UNAUTHORIZED_TELEPHONE_RECEIVED = 1049587,

        // === 0x1003F4 ===
        INTEGRA_CSD_DOWNLOADING_STARTED = 1049588,

        // === 0x1003F5 ===
        INTEGRA_GPRS_DOWNLOADING_STARTED = 1049589,

        // === 0x1003F6 ===
        INTEGRA_NO_SIGNAL_ON_DSR_INPUT = 1049590,

        // === 0x3003F6 ===
        INTEGRA_SIGNAL_ON_DSR_INPUT_OK = 3146742,

        // === 0x1003F7 ===
        INTEGRA_TIME_SERVER_ERROR = 1049591,

        // === 0x3003F7 ===
        INTEGRA_TIME_SERVER_OK = 3146743,

        // === 0x1003F8 ===
        INTEGRA_TIME_SYNCHRONIZATION_STARTED = 1049592,

        // === 0x1003F9 ===
        INTEGRA_SMS_MESSAGING_OK = 1049593,

        // === 0x1003FA ===
        INTEGRA_SMS_MESSAGING_FAILED = 1049594,

        // === 0x1003FB ===
        INTEGRA_REMOTE_KEY_FOB_USED = 1049595,

        // === 0x3003FB ===
        INTEGRA_REMOTE_KEY_FOB_USED_1 = 3146747,

        // === 0x1003FC ===
        INTEGRA_LCD_PTSA_ETHM_1_INITIATION_ERROR = 1049596,

        // === 0x1003FD ===
        INTEGRA_LCD_PTSA_ETHM_1_INITIATION_OK = 1049597,

        // === 0x1003FE ===
        INTEGRA_DOWNLOADING_REQUEST_FROM_ETHM_1_MODULE = 1049598,

        // === 0x1003FF ===
        INTEGRA_TAMPER_INFO_CLEARED = 1049599
    }
}
