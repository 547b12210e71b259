/*
 * Builds the map tooltip for an alarm-system input, which shows eight states (violation, tamper,
 * alarm, tamper alarm, alarm memory, tamper memory, block, fault) as coloured borders beside
 * localized labels. The constructor first loads the XAML, then paints each border from the
 * element's current boolean state, then writes the texts. Colours come from RacsSystemColors,
 * keyed by the state kind together with its boolean value, and are converted to WPF colours. Value
 * descriptions are left empty, so colour alone conveys each state's value.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Dratara.Domain.Core.Enumerations;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components.ToolTips
{
    internal partial class AlarmSystemInputToolTip
    {
        /// <summary>
        /// The element and localization tool are only read here and are not stored, so the tooltip
        /// is a snapshot; a later change in the element's state needs a new tooltip.
        /// </summary>
        public AlarmSystemInputToolTip(AlarmSystemInputMapCustomElement alarmSystemInputMapElement,
            ToolTipLocalizationTool localizationTool)
        {
            // Creates the named borders and text blocks from the XAML; the two calls below assign
            // to them and must come after it.
            InitializeComponent();
            SetStateBordersBackgroundColor(alarmSystemInputMapElement);
            FillText(alarmSystemInputMapElement,
                    localizationTool);
        }

        private void FillText(AlarmSystemInputMapCustomElement alarmSystemInputMapCustomElement,
            ToolTipLocalizationTool localizationTool)
        {
            TextBlockObjectDisplayName.Text = alarmSystemInputMapCustomElement.DisplayName;

            // Each label is the localized text plus a colon, e.g. a text "Violation" becomes
            // "Violation:".
            TextBlockViolationStateName.Text = localizationTool.AlarmSystemInputViolationStateText + ":";
            TextBlockTamperStateName.Text = localizationTool.AlarmSystemInputTamperStateText + ":";
            TextBlockAlarmStateName.Text = localizationTool.AlarmSystemInputAlarmStateText + ":";
            TextBlockTamperAlarmStateName.Text = localizationTool.AlarmSystemInputTamperAlarmStateText + ":";
            TextBlockAlarmMemoryStateName.Text = localizationTool.AlarmSystemInputAlarmMemoryStateText + ":";
            TextBlockTamperMemoryStateName.Text = localizationTool.AlarmSystemInputTamperMemoryStateText + ":";
            TextBlockBlockStateName.Text = localizationTool.AlarmSystemInputBlockStateText + ":";
            TextBlockFaultStateName.Text = localizationTool.AlarmSystemInputFaultStateText + ":";

            // All eight value descriptions are blanked, and the matching border colour shows the
            // state instead.
            TextBlockViolationStateValueDescription.Text = string.Empty;
            TextBlockTamperStateValueDescription.Text = string.Empty;
            TextBlockAlarmStateValueDescription.Text = string.Empty;
            TextBlockTamperAlarmStateValueDescription.Text = string.Empty;
            TextBlockAlarmMemoryStateValueDescription.Text = string.Empty;
            TextBlockTamperMemoryStateValueDescription.Text = string.Empty;
            TextBlockBlockStateValueDescription.Text = string.Empty;
            TextBlockFaultStateValueDescription.Text = string.Empty;
        }

        private void SetStateBordersBackgroundColor(AlarmSystemInputMapCustomElement alarmSystemInputMapElement)
        {
            ViolationStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemInputState.Violation, alarmSystemInputMapElement.GetAlarmSystemInputViolationState()));
            TamperStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemInputState.Tamper, alarmSystemInputMapElement.GetAlarmSystemInputTamperState()));

            AlarmStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemInputState.Alarm, alarmSystemInputMapElement.GetAlarmSystemInputAlarmState()));
            TamperAlarmStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemInputState.TamperAlarm, alarmSystemInputMapElement.GetAlarmSystemInputTamperAlarmState()));

            AlarmMemoryStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemInputState.AlarmMemory, alarmSystemInputMapElement.GetAlarmSystemInputAlarmMemoryState()));
            TamperMemoryStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemInputState.TamperMemory, alarmSystemInputMapElement.GetAlarmSystemInputTamperMemoryState()));

            BlockStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemInputState.Block, alarmSystemInputMapElement.GetAlarmSystemInputBlockState()));
            
            FaultStateBorder.Background = new SolidColorBrush(GetColorForState(AlarmSystemInputState.Fault, alarmSystemInputMapElement.GetAlarmSystemInputFaultState()));
        }

        /// <summary>
        /// The colour is looked up by the pair of state kind and boolean value, so each row's kind
        /// is part of the key, not only the value.
        /// </summary>
        private Color GetColorForState(AlarmSystemInputState inputState, BooleanObjectState state)
        {
            return RacsSystemColors.GetFor(inputState, state).ToMediaColor();
        }
    }
}
