/*
 * Builds the tooltip body for a hotel room map element, which shows seven independent flags: do
 * not disturb, call assistance, make up room, call service, checked in, cafeteria and luggage.
 * Each flag has three parts that must stay in step: a localized label, a description from
 * GetHotelRoomFlagStateDescription, and a border coloured from the same HotelRoomFlagState value.
 * The constructor loads the XAML, colours the seven borders and then fills in the text. Adding a
 * flag means adding its label, description and border here, plus the matching named elements in
 * the XAML.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Dratara.Racs.Domain.MainModule.Colors;

namespace Dratara.Presentation.Components.ToolTips
{
    /// <summary>
    ///     Interaction logic for HotelRoomToolTip.xaml
    /// </summary>
    internal partial class HotelRoomToolTip : UserControl
    {
        public HotelRoomToolTip(HotelRoomMapCustomElement mapCustomElement, ToolTipLocalizationTool localizationTool)
        {
            // Runs before the two setup calls, because it creates the named elements they assign
            // to.
            InitializeComponent();
            SetStateBordersBackgroundColor(mapCustomElement);
            FillText(mapCustomElement, localizationTool);
        }

        private void FillText(HotelRoomMapCustomElement mapCustomElement, ToolTipLocalizationTool localizationTool)
        {
            TextBlockObjectDisplayName.Text = mapCustomElement.DisplayName;
            // There are seven labels, one per flag, and each has its colon appended in code rather
            // than in the localized text.
            TextBlockDoNotDisturbStateName.Text = localizationTool.HotelRoomStateDoNotDisturbText + ":";
            TextBlockCallAssistanceStateName.Text = localizationTool.HotelRoomStateCallAssistanceText + ":";
            TextBlockMakeUpRoomStateName.Text = localizationTool.HotelRoomStateMakeUpRoomText + ":";
            TextBlockCallServiceStateName.Text = localizationTool.HotelRoomStateCallServiceText + ":";
            TextBlockCheckedInStateName.Text = localizationTool.HotelRoomStateCheckedInText + ":";
            TextBlockCafeteriaStateName.Text = localizationTool.HotelRoomStateCafeteriaText + ":";
            TextBlockLuggageStateName.Text = localizationTool.HotelRoomStateLuggageText + ":";

            // All seven descriptions use the one method for HotelRoomFlagState, so equal flag
            // values get the same wording in every row.
            TextBlockDoNotDisturbValueDescription.Text =
                localizationTool.GetHotelRoomFlagStateDescription(mapCustomElement.GetDoNotDisturbCurrentValue());
            TextBlockCallAssistanceValueDescription.Text =
                localizationTool.GetHotelRoomFlagStateDescription(mapCustomElement.GetCallAssistanceCurrentValue());
            TextBlockMakeUpRoomValueDescription.Text =
                localizationTool.GetHotelRoomFlagStateDescription(mapCustomElement.GetMakeUpRoomCurrentValue());
            TextBlockCallServiceValueDescription.Text =
                localizationTool.GetHotelRoomFlagStateDescription(mapCustomElement.GetCallServiceCurrentValue());
            TextBlockCheckedInValueDescription.Text =
                localizationTool.GetHotelRoomFlagStateDescription(mapCustomElement.GetCheckedInCurrentValue());
            TextBlockCafeteriaValueDescription.Text =
                localizationTool.GetHotelRoomFlagStateDescription(mapCustomElement.GetCafeteriaCurrentValue());
            TextBlockLuggageValueDescription.Text =
                localizationTool.GetHotelRoomFlagStateDescription(mapCustomElement.GetLuggageCurrentValue());
        }

        private void SetStateBordersBackgroundColor(HotelRoomMapCustomElement mapCustomElement)
        {
            // Each border gets a new brush built from its own flag's value, so rows with equal
            // values share a colour but not a brush object.
            DoNotDisturbStateBorder.Background =
                new SolidColorBrush(GetColorForState(mapCustomElement.GetDoNotDisturbCurrentValue()));
            CallAssistanceStateBorder.Background =
                new SolidColorBrush(GetColorForState(mapCustomElement.GetCallAssistanceCurrentValue()));
            MakeUpRoomStateBorder.Background =
                new SolidColorBrush(GetColorForState(mapCustomElement.GetMakeUpRoomCurrentValue()));
            CallServiceStateBorder.Background =
                new SolidColorBrush(GetColorForState(mapCustomElement.GetCallServiceCurrentValue()));
            CheckedInStateBorder.Background =
                new SolidColorBrush(GetColorForState(mapCustomElement.GetCheckedInCurrentValue()));
            CafeteriaStateBorder.Background =
                new SolidColorBrush(GetColorForState(mapCustomElement.GetCafeteriaCurrentValue()));
            LuggageStateBorder.Background =
                new SolidColorBrush(GetColorForState(mapCustomElement.GetLuggageCurrentValue()));
        }

        /// <summary>
        /// The enum is namespace-qualified here because this file does not import the Enumerations
        /// namespace.
        /// </summary>
        private Color GetColorForState(Racs.Domain.MainModule.Enumerations.HotelRoomFlagState hotelRoomFlagState)
        {
            return RacsSystemColors.GetFor(hotelRoomFlagState).ToMediaColor();
        }
    }
}
