/*
 * Builds the tooltip body for a door map element. It shows the open state and the lock mode, each
 * with a localized label, a description and a coloured border. When the door has an unconfirmed
 * alarm, it also shows the last one. The constructor loads the XAML, colours both borders and then
 * fills in the text. The alarm section's visibility is set explicitly in both cases, so the layout
 * always matches whether an alarm is present.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Presentation.Components.ToolTips
{
    /// <summary>
    ///     Interaction logic for DoorToolTip.xaml
    /// </summary>
    internal partial class DoorToolTip : UserControl
    {
        public DoorToolTip(DoorMapCustomElement doorMapCustomElement, ToolTipLocalizationTool localizationTool)
        {
            // Loads the XAML first, so the named borders and text blocks exist before the two
            // setup steps touch them.
            InitializeComponent();
            SetStateBordersBackgroundColor(doorMapCustomElement);
            FillText(doorMapCustomElement, localizationTool);
        }

        private void FillText(DoorMapCustomElement doorMapCustomElement, ToolTipLocalizationTool localizationTool)
        {
            TextBlockObjectDisplayName.Text = doorMapCustomElement.DisplayName;

            TextBlockDoorOpenStateName.Text = localizationTool.DoorOpenStateText + ":";
            TextBlockDoorLockModeName.Text = localizationTool.DoorLockModeText + ":";
            TextBlockDoorOpenStateValueDescription.Text =
                localizationTool.GetDoorOpenStateDescription(doorMapCustomElement.GetDoorOpenStateCurrentValue());
            TextBlockDoorLockModeValueDescription.Text =
                localizationTool.GetDoorLockModeDescription(doorMapCustomElement.GetDoorLockModeCurrentValue());

            // A null result means there is no unconfirmed alarm, and the whole alarm block is then
            // hidden, including both separators.
            Alarm alarm = doorMapCustomElement.GetLastNotConfirmedAlarm();
            if (alarm == null)
            {
                // Uses Collapsed rather than Hidden, so the empty rows and separators take no
                // space and the tooltip shrinks to just the two states.
                StackPanelLastNotConfirmedAlarm0.Visibility = Visibility.Collapsed;
                StackPanelLastNotConfirmedAlarm1.Visibility = Visibility.Collapsed;
                StatesAndAlarmSeparator.Visibility = Visibility.Collapsed;
                StatesAndAlarmSeparator1.Visibility = Visibility.Collapsed;
            }
            else
            {
                StackPanelLastNotConfirmedAlarm0.Visibility = Visibility.Visible;
                StackPanelLastNotConfirmedAlarm1.Visibility = Visibility.Visible;
                StatesAndAlarmSeparator.Visibility = Visibility.Visible;
                StatesAndAlarmSeparator1.Visibility = Visibility.Visible;
                // Only the alarm's Description is shown, and its label gets the same appended
                // colon as the state labels.
                TextBlockLastNotConfirmedAlarmName.Text = localizationTool.AlarmText + ":";
                TextBlockLastNotConfirmedAlarmValueDescription.Text = alarm.Description;
            }
        }

        private void SetStateBordersBackgroundColor(DoorMapCustomElement doorMapCustomElement)
        {
            DoorOpenStateBorder.Background =
                new SolidColorBrush(GetColorForState(doorMapCustomElement.GetDoorOpenStateCurrentValue()));
            DoorLockModeBorder.Background =
                new SolidColorBrush(GetColorForState(doorMapCustomElement.GetDoorLockModeCurrentValue()));
        }

        /// <summary>
        /// There are two overloads, chosen by the enum type of the argument, so lock mode and open
        /// state each use the RacsSystemColors.GetFor overload for their own enum.
        /// </summary>
        private Color GetColorForState(DoorLockMode doorLockMode)
        {
            return RacsSystemColors.GetFor(doorLockMode).ToMediaColor();
        }

        private Color GetColorForState(DoorOpenState doorOpenState)
        {
            return RacsSystemColors.GetFor(doorOpenState).ToMediaColor();
        }
    }
}
