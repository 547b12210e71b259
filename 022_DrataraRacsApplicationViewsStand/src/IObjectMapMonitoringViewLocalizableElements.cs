/*
 * Declares the texts and choice lists a map-monitoring view takes for localization: captions,
 * popup menu items, dialog texts and the wording used in element tooltips. Almost every member is
 * write-only, so text is pushed in and cannot be read back. The exceptions are
 * ToolTipObjectMapDeletedByOtherText, NoMapsMessageText and the four SelectOpenTimedDelayValue
 * texts, which also have getters.
 */
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Extends the tooltip contract, so an implementation of this interface must supply the tooltip
    /// texts and lists as well.
    /// </summary>
    public interface IObjectMapMonitoringViewLocalizableElements: IObjectMapMonitoringViewToolTipsLocalizableElements
    {
        string GroupMapListText { set;}
        string GroupMapNotesText { set; }
        string BtnBackText { set; }
        string BtnForwardText { set; }
        string FilterItemText { set; }


        string MiniMapItemText {
           set;
        }
        /// <summary>
        /// Readable as well as settable, unlike the captions around it.
        /// </summary>
        string ToolTipObjectMapDeletedByOtherText
        {
            set;
            get;
        }


        /// <summary>
        /// Also has a getter, so the stored message can be read after it is set.
        /// </summary>
        string NoMapsMessageText
        {
            set;
            get;
        }
        /// <summary>
        /// Many popup texts line up with a handler in IObjectMapMonitoringViewEvents, for example
        /// ArmAlarmSystemZone and OnArmAlarmSystemZone.
        /// </summary>
        string PopupMenuItemExecuteRemoteCommandText { set; }
        string PopupMenuItemExecuteCompositeCommandText { set; }
        string PopupMenuItemExecuteDefaultRemoteCommandText { set; }
        string PopupMenuItemShowEventLogText { set; }
        string PopupMenuItemShowCctvPreviewFoObjectText { set; }
        string PopupMenuItemChannelPreviewText { set; }
        string PopupMenuItemChannelPreviewOnCctvMonitorText { set;}
        string PopupMenuItemConfirmAlarmText { set; }
        string PopupMenuItemShowAlarmsText { set; }
        string PopupMenuItemArmAlarmSystemZoneText { set; }
        string PopupMenuItemDisarmAlarmSystemZoneText { set; }
        string PopupMenuItemClearAlarmSystemZoneAlarmText { set; }
        string PopupMenuItemBlockAlarmSystemInputText { set; }
        string PopupMenuItemUnBlockAlarmSystemInputText { set; }
        string PopupMenuItemTurnOnAlarmSystemOutputText { set; }
        string PopupMenuItemTurnOffAlarmSystemOutputText { set; }
        string PopupMenuItemShowUsersInsideAttendanceZoneText { set; }
        string PopupMenuItemProceedToMapText { set; }
        
        /// <summary>
        /// The four note captions match the OnNoteShow, OnNoteAdd, OnNoteEdit and OnNoteDelete
        /// handlers.
        /// </summary>
        string PopupMenuItemNoteShowCaption { set; }
        string PopupMenuItemNoteAddCaption { set; }
        string PopupMenuItemNoteEditCaption { set; }
        string PopupMenuItemNoteDeleteCaption { set; }
        string PopupMenuItemCommandsCaption { set; }
        string PopupMenuItemShowAccessDoorLogCaption { set; }

        /// <summary>
        /// These four dialog texts are readable as well as settable, unlike the popup captions
        /// above.
        /// </summary>
        string SelectOpenTimedDelayValueFormCaption { set; get; }
        string SelectOpenTimedDelayValueLabelTimeCaption { set; get; }
        string SelectOpenTimedDelayValueButtonApplyText { set; get; }
        string SelectOpenTimedDelayValueButtonCancelText { set; get; }
    }
    

    /// <summary>
    /// Holds the texts used to describe object states in tooltips: six ListItem lists of state
    /// choices and one string per state label.
    /// </summary>
    public interface IObjectMapMonitoringViewToolTipsLocalizableElements
    {
        /// <summary>
        /// Lists of ListItem, set-only like the string texts below.
        /// </summary>
        IList<ListItem> DoorOpenStateItems { set; }
        IList<ListItem> DoorLockModeItems { set; }
        IList<ListItem> AlarmZoneStateItems { set; }
        IList<ListItem> AutomationPointStateItems { set; }
        IList<ListItem> HotelRoomStateItems { set; }
        IList<ListItem> FireProtectionSystemObjectStateItems { set; }

        string ElementDeletedText { set; }
        string DoorOpenStateText { set; }
        string DoorLockModeText { set; }
        string AlarmZoneArmingStateText { set; }
        string StateText { set; }
        string AutomationPointSwitchingStateText { set; }
        string HotelRoomStateDoNotDisturbText { set; }
        string HotelRoomStateCallAssistanceText { set; }
        string HotelRoomStateMakeUpRoomText { set; }
        string HotelRoomStateCallServiceText { set; }
        string HotelRoomStateCheckedInText { set; }
        string HotelRoomStateCafeteriaText { set; }
        string HotelRoomStateLuggageText { set; }
        string AlarmText { set; }
        /// <summary>
        /// Alarm-system zone states use their own texts, separate from the alarm zone arming text
        /// above.
        /// </summary>
        string AlarmSystemZoneArmStateText { set; }
        string AlarmSystemZoneAlarmStateText { set; }
        string AlarmSystemZoneAlarmMemoryStateText { set; }
        string AlarmSystemZoneExitTimeStateDescription { set; }
        /// <summary>
        /// Alarm-system input states have one text each for violation, tamper, alarm, memory,
        /// block, fault and masking.
        /// </summary>
        string AlarmSystemInputViolationStateText { set; }
        string AlarmSystemInputTamperStateText { set; }
        string AlarmSystemInputAlarmStateText { set; }
        string AlarmSystemInputTamperAlarmStateText { set; }
        string AlarmSystemInputAlarmMemoryStateText { set; }
        string AlarmSystemInputTamperMemoryStateText { set; }
        string AlarmSystemInputBlockStateText { set; }
        string AlarmSystemInputFaultStateText { set; }
        string AlarmSystemInputMaskedStateText { set; }
        string AlarmSystemInputMaskedMemoryStateText { set; }

        string AlarmSystemOutputActiveStateText { set; }
        /// <summary>
        /// Fire-protection states get one text per state, next to the
        /// FireProtectionSystemObjectStateItems list declared above.
        /// </summary>
        string FireProtectionSystemObjectStateNormalText { set; }
        string FireProtectionSystemObjectStateAlarmText { set; }
        string FireProtectionSystemObjectStateBlockedText { set; }
        string FireProtectionSystemObjectStateErrorText { set; }
        string FireProtectionSystemObjectStateUnknownText { set; }
        string FireProtectionSystemObjectStateTestText { set; }
        string FireProtectionSystemObjectStateActivatedText { set; }
        string FireProtectionSystemObjectStateAlarmVerificationText { set; }
        string FireProtectionSystemObjectStateBypassedText { set; }
        string FireProtectionSystemObjectStateTroubleText { set; }
    }
}
