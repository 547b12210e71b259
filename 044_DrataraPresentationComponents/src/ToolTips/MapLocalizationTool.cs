/*
 * Holds the localized captions and value lists that tooltip controls use to describe object
 * states. The string properties are set by the creator and read directly by the tooltips. Each
 * write-only list feeds one Get…Description method, which maps an enum's integer value to the
 * Description of the matching ListItem. Lists start empty, so every lookup returns an empty string
 * until a list is supplied. Dispose has no work to do and exists so the owning control can call
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Enumerations;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Presentation.Components.ToolTips
{
    internal class MapLocalizationTool : IDisposable
    {
        //Common
        public string ElementDeletedText { get; set; }

        //Doors
        public string DoorOpenStateText { get; set; }
        public string DoorLockModeText { get; set; }

        //Alarms
        public string AlarmZoneArmingStateText { get; set; }

        //Automations
        public string StateText { get; set; }
        /// <summary>
        /// StateText has no matching lookup list and is only read as a caption.
        /// </summary>
        public string AutomationPointSwitchingStateText { get; set; }

        //HotelRooms
        public string HotelRoomStateDoNotDisturbText { get; set; }
        public string HotelRoomStateCallAssistanceText { get; set; }
        public string HotelRoomStateMakeUpRoomText { get; set; }
        public string HotelRoomStateCallServiceText { get; set; }
        public string HotelRoomStateCheckedInText { get; set; }
        public string HotelRoomStateCafeteriaText { get; set; }
        public string HotelRoomStateLuggageText { get; set; }

        //AlarmSystems
        public string AlarmText { get; set; }

        /// <summary>
        /// The alarm system zone and input texts have no lookup lists and are used as fixed
        /// captions. AlarmSystemZoneExitTimeStateDescription is also returned by
        /// GetAlarmSystemZoneExitTimeStateDescription.
        /// </summary>
        public string AlarmSystemZoneArmStateText { get; set; }
        public string AlarmSystemZoneAlarmStateText { get; set; }
        public string AlarmSystemZoneAlarmMemoryStateText { get; set; }
        public string AlarmSystemZoneExitTimeStateDescription { get; set; }

        public string AlarmSystemInputViolationStateText { get; set; }
        public string AlarmSystemInputTamperStateText { get; set; }
        public string AlarmSystemInputAlarmStateText { get; set; }
        public string AlarmSystemInputTamperAlarmStateText { get; set; }
        public string AlarmSystemInputAlarmMemoryStateText { get; set; }
        public string AlarmSystemInputTamperMemoryStateText { get; set; }
        public string AlarmSystemInputBlockStateText { get; set; }
        public string AlarmSystemInputFaultStateText { get; set; }
        public string AlarmSystemInputMaskedStateText { get; set; }
        public string AlarmSystemInputMaskedMemoryStateText { get; set; }

        public string AlarmSystemOutputActiveStateText { get; set; }

        //FireDetectionSystems
        public string FireProtectionSystemObjectStateNormalText { get; set; }
        /// <summary>
        /// These per-state fire texts sit beside FireProtectionSystemObjectStateItems. The lookup
        /// method reads only the list, never these properties.
        /// </summary>
        public string FireProtectionSystemObjectStateAlarmText { get; set; }
        public string FireProtectionSystemObjectStateBlockedText { get; set; }
        public string FireProtectionSystemObjectStateErrorText { get; set; }
        public string FireProtectionSystemObjectStateUnknownText { get; set; }
        public string FireProtectionSystemObjectStateTestText { get; set; }
        public string FireProtectionSystemObjectStateActivatedText { get; set; }
        public string FireProtectionSystemObjectStateAlarmVerificationText { get; set; }
        public string FireProtectionSystemObjectStateBypassedText { get; set; }
        public string FireProtectionSystemObjectStateTroubleText { get; set; }


        /// <summary>
        /// The list starts empty so that lookups made before the setter runs return string.Empty.
        /// Assigning null makes the later FirstOrDefault call throw ArgumentNullException.
        /// </summary>
        private IList<ListItem> _doorOpenStateItems = new List<ListItem>();
        /// <summary>
        /// There is no getter, so the list can be read only through the matching Get…Description
        /// method.
        /// </summary>
        public IList<ListItem> DoorOpenStateItems
        {
            set => _doorOpenStateItems = value;
        }

        private IList<ListItem> _doorLockModeItems = new List<ListItem>();
        public IList<ListItem> DoorLockModeItems
        {
            set => _doorLockModeItems = value;
        }

        /// <summary>
        /// This list backs GetAlarmZoneArmingStateDescription.
        /// </summary>
        private IList<ListItem> _alarmZoneStateItems = new List<ListItem>();
        public IList<ListItem> AlarmZoneStateItems
        {
            set => _alarmZoneStateItems = value;
        }

        private IList<ListItem> _automationPointStateItems = new List<ListItem>();
        public IList<ListItem> AutomationPointStateItems
        {
            set => _automationPointStateItems = value;
        }

        /// <summary>
        /// This list backs GetHotelRoomFlagStateDescription, so it holds HotelRoomFlagState values.
        /// </summary>
        private IList<ListItem> _hotelRoomStateItems = new List<ListItem>();
        public IList<ListItem> HotelRoomStateItems
        {
            set => _hotelRoomStateItems = value;
        }

        private IList<ListItem> _fireProtectionSystemObjectStateItems = new List<ListItem>();
        public IList<ListItem> FireProtectionSystemObjectStateItems
        {
            set => _fireProtectionSystemObjectStateItems = value;
        }


        public string GetDoorOpenStateDescription(DoorOpenState doorOpenState)
        {
            return GetDescriptionByItemValue(_doorOpenStateItems, (int)doorOpenState);
        }

        public string GetDoorLockModeDescription(DoorLockMode doorLockMode)
        {
            return GetDescriptionByItemValue(_doorLockModeItems, (int)doorLockMode);
        }

        public string GetAlarmZoneArmingStateDescription(AlarmZoneArmingState alarmZoneArmingState)
        {
            return GetDescriptionByItemValue(_alarmZoneStateItems, (int)alarmZoneArmingState);
        }

        public string GetAutomationPointSwitchingStateDescription(AutomationPointSwitchingState automationPointSwitchingState)
        {
            return GetDescriptionByItemValue(_automationPointStateItems, (int)automationPointSwitchingState);
        }

        public string GetHotelRoomFlagStateDescription(HotelRoomFlagState hotelRoomFlagState)
        {
            return GetDescriptionByItemValue(_hotelRoomStateItems, (int)hotelRoomFlagState);
        }

        string GetDescriptionByItemValue(IList<ListItem> items, int value)
        {
            // The match compares the item's string Value with the integer's ToString(). For
            // example, state value 2 matches Value "2" but not "02" or " 2". With duplicate
            // values, the first item in list order wins.
            var item = items.FirstOrDefault(listItem => listItem.Value == value.ToString());
            if (item != null)
                return item.Description;
            // An unmatched value gives an empty string rather than null, so callers can assign the
            // result to label text directly.
            return string.Empty;
        }


        public string GetAlarmSystemZoneExitTimeStateDescription(AlarmSystemZoneArmState alarmSystemZoneArm)
        {
            // Only BeenSet returns the configured text, which is null if it was never assigned.
            // Every other arm state gives an empty string.
            if (alarmSystemZoneArm == AlarmSystemZoneArmState.BeenSet)
                return AlarmSystemZoneExitTimeStateDescription;
            return string.Empty;
        }

        public string GetFireProtectionSystemObjectStateDescription(FireProtectionSystemObjectState state)
        {
            return GetDescriptionByItemValue(_fireProtectionSystemObjectStateItems, (int)state);
        }

        /// <summary>
        /// There are no resources to release. BaseStateObjectToolTipControl calls this from its own
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
