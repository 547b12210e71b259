/*
 * Builds the map tooltip for an alarm-system zone with three states: arm, alarm and alarm memory.
 * After the XAML loads, each state border is coloured from RacsSystemColors, and then the
 * localized labels are written, each followed by a colon. The arm state differs from the other
 * two: it is its own AlarmSystemZoneArmState value rather than a boolean. It therefore has its own
 * colour lookup and the only non-empty value description.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Dratara.Domain.Core.Enumerations;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components.ToolTips
{
    internal partial class AlarmSystemZoneToolTip
    {
        public AlarmSystemZoneToolTip(AlarmSystemZoneMapCustomElement alarmSystemZoneMapElement,
            ToolTipLocalizationTool localizationTool)
        {
            InitializeComponent();
            SetStateBordersBackgroundColor(alarmSystemZoneMapElement);
            FillText(alarmSystemZoneMapElement,
                    localizationTool);
        }

        private void FillText(AlarmSystemZoneMapCustomElement alarmSystemZoneMapCustomElement,
            ToolTipLocalizationTool localizationTool)
        {
            TextBlockObjectDisplayName.Text = alarmSystemZoneMapCustomElement.DisplayName;

            TextBlockArmStateName.Text = localizationTool.AlarmSystemZoneArmStateText + ":";
            TextBlockAlarmStateName.Text = localizationTool.AlarmSystemZoneAlarmStateText + ":";
            TextBlockAlarmMemoryStateName.Text = localizationTool.AlarmSystemZoneAlarmMemoryStateText + ":";

            // The arm-state description is looked up from the arm-state value through the
            // exit-time description method; alarm and alarm-memory values are shown by colour
            // only.
            TextBlockArmStateValueDescription.Text = localizationTool.GetAlarmSystemZoneExitTimeStateDescription(alarmSystemZoneMapCustomElement.GetAlarmSystemZoneArmState());
            TextBlockAlarmStateValueDescription.Text = string.Empty;
            TextBlockAlarmMemoryStateValueDescription.Text = string.Empty;
        }

        private void SetStateBordersBackgroundColor(AlarmSystemZoneMapCustomElement alarmSystemZoneMapElement)
        {
            ArmStateBorder.Background = new SolidColorBrush(GetColorForZoneArmState(alarmSystemZoneMapElement.GetAlarmSystemZoneArmState()));

            AlarmStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemZoneState.Alarm, alarmSystemZoneMapElement.GetAlarmSystemZoneAlarmState()));
            AlarmMemoryStateBorder.Background =
                new SolidColorBrush(GetColorForState(AlarmSystemZoneState.AlarmMemory, alarmSystemZoneMapElement.GetAlarmSystemZoneAlarmMemoryState()));
        }

        /// <summary>
        /// Arm colour is keyed by the arm-state value alone, unlike GetColorForState, which also
        /// takes the zone state kind.
        /// </summary>
        private Color GetColorForZoneArmState(AlarmSystemZoneArmState zoneArmState)
        {
            return RacsSystemColors.GetFor(zoneArmState).ToMediaColor();
        }

        private Color GetColorForState(AlarmSystemZoneState zoneState, BooleanObjectState state)
        {
            return RacsSystemColors.GetFor(zoneState, state).ToMediaColor();
        }
    }
}
