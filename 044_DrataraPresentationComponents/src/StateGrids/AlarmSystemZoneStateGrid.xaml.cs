/*
 * A WPF control that shows an alarm zone's arm, alarm and alarm-memory states as the background
 * colours of three borders, each set by its own update method through the border's dispatcher, so
 * callers on other threads can use it.
 */
using Dratara.Domain.Core.Enumerations;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Dratara.Presentation.Components.StateGrids {
    /// <summary>
    /// Логика взаимодействия для AlarmSystemZoneStateGrid.xaml
    /// </summary>
    public partial class AlarmSystemZoneStateGrid : UserControl {
        public AlarmSystemZoneStateGrid() {
            InitializeComponent();
        }
        public void UpdateAlarmSystemZoneArmState(AlarmSystemZoneArmState armState) {
            // Invoke blocks the caller until the UI thread has set the brush, since WPF elements
            // may only be changed on their own thread.
            ArmedStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => {
                // The colour comes from RacsSystemColors as a System.Drawing colour and is
                // converted for the WPF brush.
                var color = RacsSystemColors.GetFor(armState);
                ArmedStateBorder.Background = new SolidColorBrush(color.ToMediaColor());
            }));
        }
        public void UpdateAlarmSystemZoneAlarmState(BooleanObjectState alarmState) {
            AlarmStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => {
                // Every value other than True shows a transparent border.
                var color = System.Drawing.Color.Transparent;
                if (alarmState == BooleanObjectState.True) color = AlarmSystemZoneStateColor.Alarm;
                AlarmStateBorder.Background = new SolidColorBrush(color.ToMediaColor());
            }));
        }
        public void UpdateAlarmSystemZoneAlarmMemoryState(BooleanObjectState alarmMemoryState) {
            AlarmMemoryStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => {
                // As with the alarm state, only True shows the memory colour.
                var color = System.Drawing.Color.Transparent;
                if (alarmMemoryState == BooleanObjectState.True) color = AlarmSystemZoneStateColor.AlarmMemory;
                AlarmMemoryStateBorder.Background = new SolidColorBrush(color.ToMediaColor());
            }));
        }
    }
}
