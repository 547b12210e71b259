/*
 * Builds the map tooltip for an alarm-system output, which has a single active state. After the
 * XAML loads, the border is coloured from RacsSystemColors by the output's boolean active state,
 * and the localized label is written with a colon, while the value description stays empty.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Dratara.Domain.Core.Enumerations;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components.ToolTips
{
    internal partial class AlarmSystemOutputToolTip
    {
        public AlarmSystemOutputToolTip(AlarmSystemOutputMapCustomElement alarmSystemOutputMapElement,
            ToolTipLocalizationTool localizationTool)
        {
            // Must run first so the named border and text blocks exist.
            InitializeComponent();
            SetStateBordersBackgroundColor(alarmSystemOutputMapElement);
            FillText(alarmSystemOutputMapElement,
                    localizationTool);
        }

        private void FillText(AlarmSystemOutputMapCustomElement alarmSystemInputMapCustomElement,
            ToolTipLocalizationTool localizationTool)
        {
            TextBlockObjectDisplayName.Text = alarmSystemInputMapCustomElement.DisplayName;
            
            TextBlockActiveStateName.Text = localizationTool.AlarmSystemOutputActiveStateText + ":";
            TextBlockActiveStateValueDescription.Text = string.Empty;
        }

        private void SetStateBordersBackgroundColor(AlarmSystemOutputMapCustomElement alarmSystemOutputMapElement)
        {
            // The brush is built from the element's state once, at construction; the tooltip does
            // not follow later changes.
            ActiveStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemOutputState.Active, alarmSystemOutputMapElement.GetAlarmSystemInputActiveState()));
        }

        private Color GetColorForState(AlarmSystemOutputState outputState, BooleanObjectState state)
        {
            return RacsSystemColors.GetFor(outputState, state).ToMediaColor();
        }
    }
}
