/*
 * Tracks the reported condition of one alarm system input for a map pointer and turns it into an
 * icon, a single state value and per-state colours. UpdateStateInternal receives an object state
 * and keeps it. It converts each of the input's ten boolean flags into a three-way
 * BooleanObjectState, and forces all of them to Unknown when the input says its states are
 * unknown. CurrentStateValue, the colour override and the icon methods then read only these cached
 * fields, so they reflect whatever the last update stored. The public getters expose each flag
 * separately for callers that need more than the single prioritised value.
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
	/// <summary>
	/// Map pointer element for an alarm system input; like the other pointer elements here, it
	/// passes false as the last base constructor argument.
	/// </summary>
	public class AlarmSystemInputMapPointerElement : StatePointerMapElement
	{
		#region Fields

        /// <summary>
        /// Last object state received; null until the first update, and null again after an update
        /// whose state is not an AlarmSystemInput. Icon selection and CurrentStateValue treat null
        /// as unknown.
        /// </summary>
        private AlarmSystemInput _alarmSystemInput;
        /// <summary>
        /// Each flag starts as Unknown, so before any update CurrentStateValue falls through every
        /// check and returns -1.
        /// </summary>
        private BooleanObjectState _violationState = BooleanObjectState.Unknown;
        private BooleanObjectState _tamperState = BooleanObjectState.Unknown;
        private BooleanObjectState _alarmState = BooleanObjectState.Unknown;
        private BooleanObjectState _tamperAlarmState = BooleanObjectState.Unknown;
        private BooleanObjectState _alarmMemoryState = BooleanObjectState.Unknown;
        private BooleanObjectState _tamperMemoryState = BooleanObjectState.Unknown;
        private BooleanObjectState _blockState = BooleanObjectState.Unknown;
        private BooleanObjectState _faultState = BooleanObjectState.Unknown;
        private BooleanObjectState _maskedState = BooleanObjectState.Unknown;
        private BooleanObjectState _maskedMemoryState = BooleanObjectState.Unknown;

		#endregion

		#region Constructors

        public AlarmSystemInputMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel)
            : base(objectMapElement, icon, location, mapCurrentZoomLevel, false)
        { }
		#endregion

		#region Methods
        /// <summary>
        /// Refreshes the cached flags from the incoming state. Each flag maps true to True and
        /// false to False. If the input reports UnknownAlarmSystemStates, all ten become Unknown
        /// together, so no earlier True survives into CurrentStateValue.
        /// </summary>
        protected override void UpdateStateInternal(IObjectState objectState)
        {
            _alarmSystemInput = objectState as AlarmSystemInput;
            // A state of another type leaves the ten flag fields as they were, but the reference
            // above is already null, so the icon methods switch to the unknown-state image.
            if (_alarmSystemInput == null) return;
            if (_alarmSystemInput.UnknownAlarmSystemStates)
            {
                _violationState = BooleanObjectState.Unknown;
                _tamperState = BooleanObjectState.Unknown;
                _alarmState = BooleanObjectState.Unknown;
                _tamperAlarmState = BooleanObjectState.Unknown;
                _alarmMemoryState = BooleanObjectState.Unknown;
                _tamperMemoryState = BooleanObjectState.Unknown;
                _blockState = BooleanObjectState.Unknown;
                _faultState = BooleanObjectState.Unknown;
                _maskedState = BooleanObjectState.Unknown;
                _maskedMemoryState = BooleanObjectState.Unknown;
            }
            else
            {
                // Example: Violation true and every other property false gives _violationState
                // True and the other nine False, so CurrentStateValue yields Violation.
                _violationState = _alarmSystemInput.Violation ? BooleanObjectState.True : BooleanObjectState.False;
                _tamperState = _alarmSystemInput.Tamper ? BooleanObjectState.True : BooleanObjectState.False;
                _alarmState = _alarmSystemInput.Alarm ? BooleanObjectState.True : BooleanObjectState.False;
                _tamperAlarmState = _alarmSystemInput.TamperAlarm ? BooleanObjectState.True : BooleanObjectState.False;
                _alarmMemoryState = _alarmSystemInput.AlarmMemory ? BooleanObjectState.True : BooleanObjectState.False;
                _tamperMemoryState = _alarmSystemInput.TamperMemory ? BooleanObjectState.True : BooleanObjectState.False;
                _blockState = _alarmSystemInput.Block ? BooleanObjectState.True : BooleanObjectState.False;
                _faultState = _alarmSystemInput.Fault ? BooleanObjectState.True : BooleanObjectState.False;
                _maskedState = _alarmSystemInput.Masked ? BooleanObjectState.True : BooleanObjectState.False;
                _maskedMemoryState = _alarmSystemInput.MaskedMemory ? BooleanObjectState.True : BooleanObjectState.False;
            }
        }
		

        /// <summary>
        /// Chooses the full-size default icon: the unknown-state image when there is no input or
        /// its states are unknown, otherwise the normal alarm system input image.
        /// </summary>
        protected override SKBitmap GetCurrentStateDefaultIcon()
        {
            if (_alarmSystemInput == null || _alarmSystemInput.UnknownAlarmSystemStates)
                return (MapSkImagesCache.Instance.GetObjectDefaultUnknownStateImage(MAP_IMAGE.ALARM_SYSTEM_INPUT_ICON));
            return (MapSkImagesCache.Instance.GetObjectDefaultImage(MAP_IMAGE.ALARM_SYSTEM_INPUT_ICON));
        }

        /// <summary>
        /// Same choice as GetCurrentStateDefaultIcon, but asks the cache for the image at the
        /// requested size.
        /// </summary>
        protected override SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            if (_alarmSystemInput == null || _alarmSystemInput.UnknownAlarmSystemStates)
                return (MapSkImagesCache.Instance.GetObjectDefaultUnknownStateImage(MAP_IMAGE.ALARM_SYSTEM_INPUT_ICON, size));
            return (MapSkImagesCache.Instance.GetObjectDefaultImage(MAP_IMAGE.ALARM_SYSTEM_INPUT_ICON, size));
        }

        /// <summary>
        /// Names AlarmSystemInputState as the enumeration whose integer values CurrentStateValue
        /// and GetCustomOrDefaultColorForState work with.
        /// </summary>
        protected override Type GetStateEnumType()
        {
            return typeof(AlarmSystemInputState);
        }
		#endregion

		#region Public Methods

        /// <summary>
        /// The ten getters return the cached flags as they are, including Unknown, so callers can
        /// tell an unreported flag from a False one.
        /// </summary>
        public BooleanObjectState GetAlarmSystemInputViolationState()
        {
            return _violationState;
        }

        public BooleanObjectState GetAlarmSystemInputTamperState()
        {
            return _tamperState;
        }

        public BooleanObjectState GetAlarmSystemInputAlarmState()
        {
            return _alarmState;
        }

        public BooleanObjectState GetAlarmSystemInputTamperAlarmState()
        {
            return _tamperAlarmState;
        }

        public BooleanObjectState GetAlarmSystemInputAlarmMemoryState()
        {
            return _alarmMemoryState;
        }

        public BooleanObjectState GetAlarmSystemInputTamperMemoryState()
        {
            return _tamperMemoryState;
        }

        public BooleanObjectState GetAlarmSystemInputBlockState()
        {
            return _blockState;
        }

        public BooleanObjectState GetAlarmSystemInputFaultState()
        {
            return _faultState;
        }

        public BooleanObjectState GetAlarmSystemInputMaskedState()
        {
            return _maskedState;
        }

        public BooleanObjectState GetAlarmSystemInputMaskedMemoryState()
        {
            return _maskedMemoryState;
        }

        /// <summary>
        /// Hides the colour of any state whose flag is known to be False by returning Transparent;
        /// a flag that is True or Unknown falls through to the base colour. Example: stateValue
        /// Tamper with _tamperState False gives Transparent, while with _tamperState Unknown the
        /// base decides.
        /// </summary>
        public override System.Drawing.Color GetCustomOrDefaultColorForState(int stateValue)
        {
            if (stateValue == (int)AlarmSystemInputState.Alarm && _alarmState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.Tamper && _tamperState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.TamperAlarm && _tamperAlarmState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.AlarmMemory && _alarmMemoryState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.TamperMemory && _tamperMemoryState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.Block && _blockState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.Fault && _faultState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.Masked && _maskedState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.MaskedMemory && _maskedMemoryState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            else if (stateValue == (int)AlarmSystemInputState.Violation && _violationState == BooleanObjectState.False) return System.Drawing.Color.Transparent;
            return base.GetCustomOrDefaultColorForState(stateValue);
        }

		#endregion

		#region Properties

        /// <summary>
        /// Reduces the ten flags to one value by fixed priority: Alarm, Tamper, TamperAlarm,
        /// AlarmMemory, TamperMemory, Block, Fault, Masked, MaskedMemory, then Violation; the first
        /// True wins. With no True flag, it returns -1 when the input is missing or unknown and 0
        /// otherwise. Example: Tamper and Violation both True give Tamper.
        /// </summary>
        public override int CurrentStateValue
        {
            get
            {
                if (_alarmState == BooleanObjectState.True) return (int)AlarmSystemInputState.Alarm;
                else if (_tamperState == BooleanObjectState.True) return (int)AlarmSystemInputState.Tamper;
                else if (_tamperAlarmState == BooleanObjectState.True) return (int)AlarmSystemInputState.TamperAlarm;
                else if (_alarmMemoryState == BooleanObjectState.True) return (int)AlarmSystemInputState.AlarmMemory;
                else if (_tamperMemoryState == BooleanObjectState.True) return (int)AlarmSystemInputState.TamperMemory;
                else if (_blockState == BooleanObjectState.True) return (int)AlarmSystemInputState.Block;
                else if (_faultState == BooleanObjectState.True) return (int)AlarmSystemInputState.Fault;
                else if (_maskedState == BooleanObjectState.True) return (int)AlarmSystemInputState.Masked;
                else if (_maskedMemoryState == BooleanObjectState.True) return (int)AlarmSystemInputState.MaskedMemory;
                else if (_violationState == BooleanObjectState.True) return (int)AlarmSystemInputState.Violation;
                else if (_alarmSystemInput == null || _alarmSystemInput.UnknownAlarmSystemStates) return -1;
                else return 0;
            }
        }

        /// <summary>
        /// True when no input has been stored, after an update of another type, or when the input
        /// reports its states as unknown. It reads the stored object, not the flag fields.
        /// </summary>
        public bool UnknownAlarmSystemStates
        {
            get
            {
                return (_alarmSystemInput == null || _alarmSystemInput.UnknownAlarmSystemStates);
            }
        }

		#endregion
	}
}
