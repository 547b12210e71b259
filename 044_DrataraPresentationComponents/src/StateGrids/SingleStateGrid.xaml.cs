/*
 * Shows either an alarm zone's arming state or an automation point's switching state on one shared
 * border, whichever setter ran last. Unlike the other grids, the colour is looked up on the
 * caller's thread and only the brush assignment is sent to the UI thread through
 * SetStateBorderColor.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components.StateGrids
{
    public partial class SingleStateGrid
    {
        public SingleStateGrid()
        {
            InitializeComponent();
        }

        public void SetAlarmZoneArmingState(AlarmZoneArmingState armingState)
        {
            var color = GetColorForState(armingState);

            SetStateBorderColor(color);
        }

        public void SetAutomationPointSwitchingState(AutomationPointSwitchingState switchingState)
        {
            var color = GetColorForState(switchingState);

            SetStateBorderColor(color);
        }

        #region Metody pomocnicze

        private void SetStateBorderColor(Color color)
        {
            // Color is a value type, so the closure carries its own copy; the caller blocks until
            // the brush, created here on the UI thread, is in place.
            StateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                StateBorder.Background = new SolidColorBrush(color);
            }));
        }

        private System.Windows.Media.Color GetColorForState(AlarmZoneArmingState armingState)
        {
            return RacsSystemColors.GetFor(armingState).ToMediaColor();
        }

        private System.Windows.Media.Color GetColorForState(AutomationPointSwitchingState armingState)
        {
            return RacsSystemColors.GetFor(armingState).ToMediaColor();
        }

        #endregion
    }
}
