/*
 * Tracks a hotel room on the map through seven request flags, each Unknown until it is set from a
 * HotelRoomObjectState or through its public setter. CurrentStateValue folds the flags into one
 * value: Requested if any flag is Requested, otherwise Off. The icon is always the generic hotel
 * room image, whatever the flags are. The state colour is looked up from the system colour service
 * for the HotelRoomFlagState enum.
 */
using System;
using SkiaSharp;
using System.Drawing;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using DevExpress.Map;
using Dratara.Application.Services.Colors;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Presentation.Components
{
    public class HotelRoomMapPointerElement : StatePointerMapElement
    {
        public HotelRoomMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel) 
            : base(objectMapElement, icon, location, mapCurrentZoomLevel, true)
        {
        }

        /// <summary>
        /// All seven flags start Unknown, but CurrentStateValue never returns Unknown: a room with
        /// no flags set yet reads as Off.
        /// </summary>
        private HotelRoomFlagState _doNotDisturbCurrentValue = HotelRoomFlagState.Unknown;
        private HotelRoomFlagState _callAssistanceCurrentValue = HotelRoomFlagState.Unknown;
        private HotelRoomFlagState _makeUpRoomCurrentValue = HotelRoomFlagState.Unknown;
        private HotelRoomFlagState _callServiceCurrentValue = HotelRoomFlagState.Unknown;
        private HotelRoomFlagState _checkedInCurrentValue = HotelRoomFlagState.Unknown;
        private HotelRoomFlagState _cafeteriaCurrentValue = HotelRoomFlagState.Unknown;
        private HotelRoomFlagState _luggageCurrentValue = HotelRoomFlagState.Unknown;
        
        protected override void UpdateStateInternal(IObjectState objectState)
        {
            // States of any other type, or null, are ignored, so the previous flag values stay in
            // place.
            var hotelRoomObjectState = objectState as HotelRoomObjectState;
            if (hotelRoomObjectState == null)
                return;
            // Every flag is overwritten on each update, so a flag that went back from Requested
            // clears the summary state.
            SetDoNotDisturb(hotelRoomObjectState.DoNotDisturb);
            SetCallAssistance(hotelRoomObjectState.CallAssistance);
            SetMakeUpRoom(hotelRoomObjectState.MakeUpRoom);
            SetCallService(hotelRoomObjectState.CallService);
            SetCheckedIn(hotelRoomObjectState.CheckedIn);
            SetCafeteria(hotelRoomObjectState.Cafeteria);
            SetLuggage(hotelRoomObjectState.Luggage);
        }

        /// <summary>
        /// Each setter only assigns its field, so one flag can be changed without a full state
        /// object; nothing here redraws the element.
        /// </summary>
        public void SetDoNotDisturb(HotelRoomFlagState value)
        {
            _doNotDisturbCurrentValue = value;
        }

        public void SetCallAssistance(HotelRoomFlagState value)
        {
            _callAssistanceCurrentValue = value;
        }

        public void SetMakeUpRoom(HotelRoomFlagState value)
        {
            _makeUpRoomCurrentValue = value;
        }

        public void SetCallService(HotelRoomFlagState value)
        {
            _callServiceCurrentValue = value;
        }

        public void SetCheckedIn(HotelRoomFlagState value)
        {
            _checkedInCurrentValue = value;
        }

        public void SetCafeteria(HotelRoomFlagState value)
        {
            _cafeteriaCurrentValue = value;
        }

        public void SetLuggage(HotelRoomFlagState value)
        {
            _luggageCurrentValue = value;
        }

        public HotelRoomFlagState GetDoNotDisturbCurrentValue()
        {
            return _doNotDisturbCurrentValue;
        }

        public HotelRoomFlagState GetCallAssistanceCurrentValue()
        {
            return _callAssistanceCurrentValue;
        }

        public HotelRoomFlagState GetMakeUpRoomCurrentValue()
        {
            return _makeUpRoomCurrentValue;
        }

        public HotelRoomFlagState GetCallServiceCurrentValue()
        {
            return _callServiceCurrentValue;
        }

        public HotelRoomFlagState GetCheckedInCurrentValue()
        {
            return _checkedInCurrentValue;
        }

        public HotelRoomFlagState GetCafeteriaCurrentValue()
        {
            return _cafeteriaCurrentValue;
        }

        public HotelRoomFlagState GetLuggageCurrentValue()
        {
            return _luggageCurrentValue;
        }
	    
		/// <summary>
		/// Colours come from the HotelRoomFlagState enum, keyed by its int value, such as the
		/// Requested or Off value returned by CurrentStateValue.
		/// </summary>
		public override Color GetCustomOrDefaultColorForState(int stateValue)
        {
            return ViewServicesCache.SystemColorService.GetColorForEnum(typeof(HotelRoomFlagState), stateValue);
        }
		
        protected override SKBitmap GetCurrentStateDefaultIcon()
        {
            // The default image does not depend on the flags; only the state value, through its
            // colour, tells the states apart.
            return MapSkImagesCache.Instance.GetObjectDefaultImage((int)DrataraObjectType.HotelRoom);
        }

        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            return MapSkImagesCache.Instance.GetObjectDefaultImage((int)DrataraObjectType.HotelRoom, size);
        }

        protected override Type GetStateEnumType()
        {
            // Matches the enum whose values CurrentStateValue returns.
            return typeof(HotelRoomFlagState);
        }

        public override int CurrentStateValue
        {
            get
            {
                // Every branch returns the same Requested value, so the order of the checks does
                // not change the result. For example, if only DoNotDisturb is Requested and the
                // rest are Off, the first three checks fail and the fourth returns Requested.
                if (_callAssistanceCurrentValue == HotelRoomFlagState.Requested)
                    return (int)HotelRoomFlagState.Requested;
                if (_callServiceCurrentValue == HotelRoomFlagState.Requested)
                    return (int)HotelRoomFlagState.Requested;
                if (_cafeteriaCurrentValue == HotelRoomFlagState.Requested)
                    return (int)HotelRoomFlagState.Requested;
                if (_doNotDisturbCurrentValue == HotelRoomFlagState.Requested)
                    return (int)HotelRoomFlagState.Requested;
                if (_checkedInCurrentValue == HotelRoomFlagState.Requested)
                    return (int)HotelRoomFlagState.Requested;
                if (_luggageCurrentValue == HotelRoomFlagState.Requested)
                    return (int)HotelRoomFlagState.Requested;
                if (_makeUpRoomCurrentValue == HotelRoomFlagState.Requested)
                    return (int)HotelRoomFlagState.Requested;

                // Reached when no flag is Requested, including when every flag is still Unknown.
                return (int)HotelRoomFlagState.Off;
            }
        }
    }
}
