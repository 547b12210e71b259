/*
 * Builds the map tooltip for an automation point, a single-state map element whose current value
 * is read as an AutomationPointSwitchingState. After the XAML loads, that value picks both the
 * border colour from RacsSystemColors and the localized description text. The description sits
 * beside the label, which gets a colon.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components.ToolTips
{
    internal partial class AutomationPointToolTip
    {
        public AutomationPointToolTip(SingleStateMapCustomElement automationPointMapCustomElement,
            ToolTipLocalizationTool localizationTool)
        {
            InitializeComponent();
            SetStateBorderBackgroundColor(automationPointMapCustomElement);
            FillText(automationPointMapCustomElement,
                    localizationTool);
        }

        private void FillText(SingleStateMapCustomElement automationPointMapCustomElement,
            ToolTipLocalizationTool localizationTool)
        {
            TextBlockObjectDisplayName.Text = automationPointMapCustomElement.DisplayName;

            TextBlockStateName.Text = localizationTool.AutomationPointSwitchingStateText + ":";


            // The value is read again here rather than shared with the colour step; both casts
            // assume the element's current value is an AutomationPointSwitchingState.
            TextBlockStateValueDescription.Text = localizationTool.GetAutomationPointSwitchingStateDescription(
                                                                        (AutomationPointSwitchingState)automationPointMapCustomElement.GetStateCurrentValue());
        }

        private void SetStateBorderBackgroundColor(SingleStateMapCustomElement automationPointMapCustomElement)
        {
            StateBorder.Background =
                new SolidColorBrush(
                                    GetColorForState((AutomationPointSwitchingState)automationPointMapCustomElement
                                                                .GetStateCurrentValue()));
        }

        /// <summary>
        /// Colour depends only on the switching state, so two points in the same state share a
        /// colour.
        /// </summary>
        private Color GetColorForState(AutomationPointSwitchingState automationPointSwitchingState)
        {
            return RacsSystemColors.GetFor(automationPointSwitchingState).ToMediaColor();
        }
    }
}
