/*
 * Builds the tooltip body for an alarm zone map element. The constructor loads the XAML, colours
 * the state border, and then fills in the name, the arming-state label and its localized
 * description. The colour and the description each read the current state value separately through
 * GetStateCurrentValue and cast it to AlarmZoneArmingState.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components.ToolTips
{
    /// <summary>
    ///     Interaction logic for AlarmZoneToolTip.xaml
    /// </summary>
    internal partial class AlarmZoneToolTip : UserControl
    {
        public AlarmZoneToolTip(SingleStateMapCustomElement alarmZoneMapCustomElement,
            ToolTipLocalizationTool localizationTool)
        {
            // This must run first, because the named elements used below only exist once the XAML
            // is loaded here.
            InitializeComponent();
            SetStateBorderBackgroundColor(alarmZoneMapCustomElement);
            FillText(alarmZoneMapCustomElement, localizationTool);
        }

        private void FillText(SingleStateMapCustomElement alarmZoneMapCustomElement,
            ToolTipLocalizationTool localizationTool)
        {
            TextBlockObjectDisplayName.Text = alarmZoneMapCustomElement.DisplayName;
            // The colon is appended in code, so the localized label text itself carries none.
            TextBlockStateName.Text = localizationTool.AlarmZoneArmingStateText + @":";
            TextBlockStateValueDescription.Text =
                localizationTool.GetAlarmZoneArmingStateDescription(
                    (AlarmZoneArmingState) alarmZoneMapCustomElement.GetStateCurrentValue());
        }

        private void SetStateBorderBackgroundColor(SingleStateMapCustomElement alarmZoneMapCustomElement)
        {
            StateBorder.Background =
                new SolidColorBrush(GetColorForState((AlarmZoneArmingState) alarmZoneMapCustomElement
                    .GetStateCurrentValue()));
        }

        private Color GetColorForState(AlarmZoneArmingState alarmZoneArmingState)
        {
            // Maps the arming state to the shared system colour and converts it to a WPF Color for
            // the brush.
            return RacsSystemColors.GetFor(alarmZoneArmingState).ToMediaColor();
        }
    }
}
