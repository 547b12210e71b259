/*
 * Derives the arm state and alarm flags of one alarm system zone for its map pointer.
 * UpdateStateInternal collapses the zone's Armed and ExitTime properties into one
 * AlarmSystemZoneArmState, and its Alarm and AlarmMemory properties into three-way flags. When the
 * zone reports unknown states, it resets all three to undefined or unknown. The icon depends only
 * on the arm state, while CurrentStateValue lets active alarm conditions override it.
 */
using DevExpress.Map;
using DevExpress.XtraMap;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Enumerations;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.Utils.UIAssistance;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using SkiaSharp;
using System;

namespace Dratara.Presentation.Components
{
	public class AlarmSystemZoneMapPointerElement : StatePointerMapElement, IAlarmSystemZoneMapElement
	{

		#region Fields

        /// <summary>
        /// All three fields start as undefined or unknown, so before any update CurrentStateValue
        /// returns the integer of BooleanObjectState.Unknown.
        /// </summary>
        private AlarmSystemZoneArmState _armState = AlarmSystemZoneArmState.Undefined;
        private BooleanObjectState _alarmState = BooleanObjectState.Unknown;
        private BooleanObjectState _alarmMemoryState = BooleanObjectState.Unknown;

		#endregion

		#region Constructors

        public AlarmSystemZoneMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel)
            : base(objectMapElement, icon, location, mapCurrentZoomLevel, false)
        { }
		#endregion

		#region Methods

        protected override void UpdateStateInternal(IObjectState objectState)
        {
            AlarmSystemZone alarmSystemZone = objectState as AlarmSystemZone;
            // A state of another type is ignored, and the previous values stay in place.
            if (alarmSystemZone == null) return;
            if (alarmSystemZone.UnknownAlarmSystemStates)
            {
                _armState = AlarmSystemZoneArmState.Undefined;
                _alarmState = BooleanObjectState.Unknown;
                _alarmMemoryState = BooleanObjectState.Unknown;
            }
            else
            {
                // Armed is checked before ExitTime, so a zone reporting both is shown as Armed;
                // only when neither holds is it Disarmed.
                if (alarmSystemZone.Armed)
                {
                    _armState = AlarmSystemZoneArmState.Armed;
                }
                else if (alarmSystemZone.ExitTime)
                {
                    _armState = AlarmSystemZoneArmState.ExitTime;
                }
                else
                {
                    _armState = AlarmSystemZoneArmState.Disarmed;
                }
                _alarmState = alarmSystemZone.Alarm ? BooleanObjectState.True : BooleanObjectState.False;
                _alarmMemoryState = alarmSystemZone.AlarmMemory ? BooleanObjectState.True : BooleanObjectState.False;
            }
        }

        /// <summary>
        /// The icon is taken from the cache by arm state alone; alarm and alarm memory do not
        /// change it.
        /// </summary>
        protected override SKBitmap GetCurrentStateDefaultIcon()
        {
            return MapSkImagesCache.Instance.GetDefaultAlarmSystemZoneImage(_armState);
        }

        /// <summary>
        /// Same lookup as GetCurrentStateDefaultIcon, at the requested size.
        /// </summary>
        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            return MapSkImagesCache.Instance.GetDefaultAlarmSystemZoneImage(_armState, size);
        }

        protected override Type GetStateEnumType()
        {
            return typeof(AlarmSystemZoneState);
        }
		
		#endregion

		#region IAlarmSystemZoneMapElement Members

        /// <summary>
        /// Priority is Alarm first, then AlarmMemory, then the arm state mapped to ArmActive,
        /// ArmInactive or ExitTime. Example: an armed zone with AlarmMemory True and Alarm False
        /// yields AlarmMemory, not ArmActive.
        /// </summary>
        public override int CurrentStateValue
        {
            get
            {
                if (_alarmState == BooleanObjectState.True) return (int)AlarmSystemZoneState.Alarm;
                else if (_alarmMemoryState == BooleanObjectState.True) return (int)AlarmSystemZoneState.AlarmMemory;
                else switch (_armState)
                    {
                        case AlarmSystemZoneArmState.Armed:
                            return (int)AlarmSystemZoneState.ArmActive;
                        case AlarmSystemZoneArmState.Disarmed:
                            return (int)AlarmSystemZoneState.ArmInactive;
                        case AlarmSystemZoneArmState.ExitTime:
                            return (int)AlarmSystemZoneState.ExitTime;
                    }
                // Reached when neither alarm flag is True and the arm state is Undefined or any
                // value not listed in the switch; it returns the integer value of
                // BooleanObjectState.Unknown.
                return (int)BooleanObjectState.Unknown;
            }
        }

        /// <summary>
        /// The three getters return the cached values unchanged, undefined or unknown ones
        /// included.
        /// </summary>
        public AlarmSystemZoneArmState GetAlarmSystemZoneArmState()
        {
            return _armState;
        }

        public BooleanObjectState GetAlarmSystemZoneAlarmState()
        {
            return _alarmState;
        }

        public BooleanObjectState GetAlarmSystemZoneAlarmMemoryState()
        {
            return _alarmMemoryState;
        }

		#endregion
	}
}
