/*
 * Keeps the active flag of one alarm system output for its map pointer and derives the icon and
 * state value from it. UpdateStateInternal stores the incoming AlarmSystemOutput and sets
 * _activeState to True or False, or to Unknown when the output reports unknown states. The icon
 * methods and CurrentStateValue read only these two fields afterwards.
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
	public class AlarmSystemOutputMapPointerElement : StatePointerMapElement
	{

		#region Fields

        /// <summary>
        /// Null until the first update and after any update whose state is not an
        /// AlarmSystemOutput; the icon methods then use the unknown-state image.
        /// </summary>
        private AlarmSystemOutput _alarmSystemOutput;
        private BooleanObjectState _activeState = BooleanObjectState.Unknown;

		#endregion

		#region Constructors

        public AlarmSystemOutputMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel)
            : base(objectMapElement, icon, location, mapCurrentZoomLevel, false)
        { }
		#endregion

		#region Methods
        protected override void UpdateStateInternal(IObjectState objectState)
        {
            _alarmSystemOutput = objectState as AlarmSystemOutput;
            // A state of another type returns early, so _activeState keeps its previous value
            // while the stored reference is null.
            if (_alarmSystemOutput == null) return;
            if (_alarmSystemOutput.UnknownAlarmSystemStates)
            {
                _activeState = BooleanObjectState.Unknown;
            }
            else
            {
                _activeState = _alarmSystemOutput.Active ? BooleanObjectState.True : BooleanObjectState.False;
            }
        }

		/// <summary>
		/// Uses the unknown-state image when there is no output or the active flag is Unknown; a
		/// known True or False both give the normal image.
		/// </summary>
		protected override SKBitmap GetCurrentStateDefaultIcon()
		{
            if (_alarmSystemOutput == null || _activeState == BooleanObjectState.Unknown)
                return (MapSkImagesCache.Instance.GetObjectDefaultUnknownStateImage(MAP_IMAGE.ALARM_SYSTEM_OUTPUT_ICON));
            return (MapSkImagesCache.Instance.GetObjectDefaultImage(MAP_IMAGE.ALARM_SYSTEM_OUTPUT_ICON));
		}

        protected override Type GetStateEnumType()
        {
            return typeof(AlarmSystemOutputState);
        }

        /// <summary>
        /// Same rule as GetCurrentStateDefaultIcon, with the image requested at the given size.
        /// </summary>
        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            if (_alarmSystemOutput == null || _activeState == BooleanObjectState.Unknown)
                return MapSkImagesCache.Instance.GetObjectDefaultUnknownStateImage(MAP_IMAGE.ALARM_SYSTEM_OUTPUT_ICON, size);
            return MapSkImagesCache.Instance.GetObjectDefaultImage(MAP_IMAGE.ALARM_SYSTEM_OUTPUT_ICON, size);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Maps True to Active and False to Inactive; Unknown, including the initial value before
        /// any update, gives -1.
        /// </summary>
        public override int CurrentStateValue
        {
            get
            {
                if (_activeState == BooleanObjectState.True) return (int)AlarmSystemOutputState.Active;
                else if (_activeState == BooleanObjectState.False)return (int)AlarmSystemOutputState.Inactive;
                else return -1;
            }
        }

        /// <summary>
        /// Returns the cached flag, which stays Unknown until a known state has been received.
        /// </summary>
        public BooleanObjectState GetAlarmSystemOutputActiveState()
        {
            return _activeState;
        }

        #endregion
	}
}
