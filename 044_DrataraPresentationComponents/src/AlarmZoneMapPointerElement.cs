/*
 * Mirrors the arming state of one alarm zone for its map pointer. UpdateStateInternal casts the
 * incoming AlarmZoneObjectState's ArmingState to AlarmZoneArmingState. The icon lookups,
 * CurrentStateValue and GetArmStateValue all read that one field.
 */
using DevExpress.Map;
using DevExpress.XtraMap;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Enumerations;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.Utils.UIAssistance;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using SkiaSharp;
using System;

namespace Dratara.Presentation.Components
{
	public class AlarmZoneMapPointerElement : StatePointerMapElement, IAlarmZoneMapElement
	{
		#region Fields

        /// <summary>
        /// Not initialised, so before any update it holds the zero value of the enumeration.
        /// </summary>
        private AlarmZoneArmingState _armState;

		#endregion

		#region Constructors

        public AlarmZoneMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel)
			: base(objectMapElement, icon, location, mapCurrentZoomLevel,false)
        { }

		#endregion

		#region Methods
        protected override void UpdateStateInternal(IObjectState objectState)
        {
            AlarmZoneObjectState alarmZoneObjectState = objectState as AlarmZoneObjectState;
            if (alarmZoneObjectState == null) return;
            // The value is cast without a range check, so an integer outside the enumeration is
            // stored and reported as it is. A state of another type returns above and leaves the
            // previous value.
            _armState = (AlarmZoneArmingState)alarmZoneObjectState.ArmingState;
        }

        /// <summary>
        /// Image chosen by arming state alone; the sized variant below does the same lookup at the
        /// requested size.
        /// </summary>
        protected override SKBitmap GetCurrentStateDefaultIcon()
        {
            return MapSkImagesCache.Instance.GetDefaultAlarmZoneImage(_armState);
        }

        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            return MapSkImagesCache.Instance.GetDefaultAlarmZoneImage(_armState, size);
        }

        protected override Type GetStateEnumType()
        {
            return typeof(AlarmZoneArmingState);
        }
		#endregion

		#region Public Methods

        /// <summary>
        /// Returns the arming state's integer, so the state value always belongs to the same
        /// enumeration that GetStateEnumType names.
        /// </summary>
        public override int CurrentStateValue
        {
            get { return (int)_armState; }
        }

        public AlarmZoneArmingState GetArmStateValue()
        {
            return _armState;
        }

		#endregion
	}
}
