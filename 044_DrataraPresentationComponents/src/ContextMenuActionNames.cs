using System;

namespace Dratara.Presentation.Components
{
    /// <summary>
    /// Context menu action names.
    /// </summary>
    public class ContextMenuActionNames
    {

        #region Constants
       
        /// <summary>
        /// Contextove akcie Note, moze delete, edit, show.
        /// </summary>
        public const String NOTE_SHOW = "NoteShow";
        /// <summary>
        /// The action names are matched as plain strings, so renaming a value breaks every place
        /// that compares against it.
        /// </summary>
        public const String NOTE_ADD = "NoteAdd";
        public const String NOTE_EDIT = "NoteEdit";
        public const String NOTE_DELETE = "NoteDelete";
        /// <summary>
        /// Akcia Execute Remote Command - kazda akcia, ktora je pod servetlom
        /// </summary>
        public const String EXECUTE_REMOTE_COMMAND = "ExecuteRemoteCommand";
        /// <summary>
        /// Akcia Default Remote Command priamo spusti akciu
        /// </summary>
        public const String EXECUTE_DEFAULT_REMOTE_COMMAND = "ExecuteDefaultRemoteCommand";
        /// <summary>
        /// Runs a composite command.
        /// </summary>
        public const String EXECUTE_COMPOSITE_COMMAND = "ExecuteCompositeCommand";
        /// <summary>
        /// Akcia pre zobrazenie eventlogu.
        /// </summary>
        public const String SHOW_EVENT_LOG = "ShowEventLog";
        /// <summary>
        /// Akcia pre spustenie cctv preview nad objektom.
        /// </summary>
        public const String SHOW_CCTV_PREVIEW = "ShowCctvPreview";
        /// <summary>
        /// Akcia pre zapnutie PiP preoview Channelu.
        /// </summary>
        public const String CHANNEL_PREVIEW = "ChannelPreview";
        /// <summary>
        /// Like the channel preview action, but shown on a CCTV monitor.
        /// </summary>
        public const String CHANNEL_PREVIEW_ON_CCTV_MONITOR = "ChannelPreviewOnCctvMonitor";
        /// <summary>
        /// Akcia pre zrusenie alarmu
        /// </summary>
        public const String CLEAR_ALARM = "ClearAlarm";
        /// <summary>
        /// Shows the alarms of the object.
        /// </summary>
        public const String SHOW_ALARMS = "ShowAlarms";
        /// <summary>
        /// Akcia pre oznamenie objektu v eventlogu ako potvrdeneho
        /// </summary>
        public const String CONFIRM_ALARM = "ConfirmAlarm";
        /// <summary>
        /// The arm, disarm and clear actions for alarm system zones, inputs and outputs match the
        /// markers in this namespace.
        /// </summary>
        public const String ARM_ALARM_SYSTEM_ZONE = "ArmAlarmSystemZone";
        public const String DISARM_ALARM_SYSTEM_ZONE = "DisarmAlarmSystemZone";
        public const String CLEAR_ALARM_SYSTEM_ZONE_ALARM = "ClearAlarmSystemZoneAlarm";
        public const String BLOCK_ALARM_SYSTEM_INPUT = "BlockAlarmSystemInput";
        public const String UN_BLOCK_ALARM_SYSTEM_INPUT = "UnBlockAlarmSystemInput";
        public const String TURN_ON_ALARM_SYSTEM_OUTPUT = "TurnOnAlarmSystemOutput";
        public const String TURN_OFF_ALARM_SYSTEM_OUTPUT = "TurnOffAlarmSystemOutput";
        /// <summary>
        /// Lists the users currently inside an attendance zone.
        /// </summary>
        public const String SHOW_USERS_INSIDE_ATTENDANCE_ZONE = "ShowUsersInsideAttendanceZone";
        /// <summary>
        /// Moves to another map.
        /// </summary>
        public const String PROCEED_TO_MAP = "ProceedToMap";
        public const String EXECUTE_VIRTUAL_CONTROLLER_COMMAND = "ExecuteVirtualControllerCommand";
        /// <summary>
        /// Shows the access log of a door.
        /// </summary>
        public const String SHOW_ACCESS_DOOR_LOG = "ShowAccessDoorLog";
        #endregion
    }

    
}
