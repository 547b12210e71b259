/*
 * Colours eight indicator borders of an alarm system input, one per condition such as violation,
 * tamper, alarm or fault, from BooleanObjectState values pushed in by callers. Each public method
 * moves its work onto its border's dispatcher, asks RacsSystemColors for the colour matching the
 * condition and state, and paints that border with a fresh brush. The methods share no fields and
 * can be called in any order once constructed, each touching only its own border.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Dratara.Domain.Core.Enumerations;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components.StateGrids
{
    public partial class AlarmSystemInputStateGrid
    {
        public AlarmSystemInputStateGrid()
        {
            // Assigns the named borders declared in the XAML; every update method dereferences
            // those fields, so none may run before this call.
            InitializeComponent();
        }

        /// <summary>
        /// May be called from any thread; the other seven update methods follow the same steps with
        /// their own condition and border.
        /// </summary>
        public void UpdateAlarmSystemInputViolationState(BooleanObjectState violationState)
        {
            // Invoke blocks the caller until the delegate has run on the thread that owns the
            // border, since WPF elements may only be changed from that thread.
            ViolationStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                // The lookup key pairs the condition with its state, and the result is converted
                // to a WPF media colour before a brush can use it.
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemInputState.Violation, violationState);

                // The brush is created inside the callback, so it is owned by the UI thread; an
                // unfrozen brush made on the caller's thread could not be used by the border.
                ViolationStateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }

        public void UpdateAlarmSystemInputTamperState(BooleanObjectState tamperState)
        {
            TamperStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemInputState.Tamper, tamperState);

                TamperStateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }

        public void UpdateAlarmSystemInputAlarmState(BooleanObjectState alarmState)
        {
            AlarmStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemInputState.Alarm, alarmState);

                AlarmStateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }

        public void UpdateAlarmSystemInputTamperAlarmState(BooleanObjectState tamperAlarmState)
        {
            TamperAlarmStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemInputState.TamperAlarm, tamperAlarmState);

                TamperAlarmStateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }

        public void UpdateAlarmSystemInputAlarmMemoryState(BooleanObjectState alarmMemoryState)
        {
            AlarmMemoryStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemInputState.AlarmMemory, alarmMemoryState);

                AlarmMemoryStateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }

        public void UpdateAlarmSystemInputTamperMemoryState(BooleanObjectState tamperMemoryState)
        {
            TamperMemoryStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemInputState.TamperMemory, tamperMemoryState);

                TamperMemoryStateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }

        public void UpdateAlarmSystemInputBlockState(BooleanObjectState blockState)
        {
            BlockStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemInputState.Block, blockState);

                BlockStateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }

        public void UpdateAlarmSystemInputFaultState(BooleanObjectState faultState)
        {
            FaultStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemInputState.Fault, faultState);

                FaultStateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }
    }
}
