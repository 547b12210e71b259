namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneEditViewLocalizableElements
    /// </summary>
    public interface IAccessZoneEditViewLocalizableElements
    {
        /// <summary>
        /// Sets the name of the label.
        /// </summary>
        /// <value>The name of the label.</value>
        string LabelName { set; }

        /// <summary>
        /// Sets the label is group limited zone.
        /// </summary>
        /// <value>The label is group limited zone.</value>
        string LabelIsGroupLimitedZone { set; }

        /// <summary>
        /// Sets the label occupancy upper limit.
        /// </summary>
        /// <value>The label occupancy upper limit.</value>
        string LabelOccupancyUpperLimit { set; }

        /// <summary>
        /// Sets the label occupancy lower limit.
        /// </summary>
        /// <value>The label occupancy lower limit.</value>
        string LabelOccupancyLowerLimit { set; }

        /// <summary>
        /// Sets the label occupancy reset schedule.
        /// </summary>
        /// <value>The label occupancy reset schedule.</value>
        string LabelOccupancyResetSchedule { set; }

        /// <summary>
        /// Sets the label occupancy upper limit in prealarm.
        /// </summary>
        /// <value>The label occupancy upper limit in prealarm.</value>
        string LabelOccupancyUpperLimitInPrealarm { set; }

        /// <summary>
        /// Sets the label occupancy lower limit in prealarm.
        /// </summary>
        /// <value>The label occupancy lower limit in prealarm.</value>
        string LabelOccupancyLowerLimitInPrealarm { set; }

        /// <summary>
        /// Sets the label passback reset schedule.
        /// </summary>
        /// <value>The label passback reset schedule.</value>
        string LabelPassbackResetSchedule { set; }

        /// <summary>
        /// Sets the label credential use remaining reset schedule.
        /// </summary>
        /// <value>The label credential use remaining reset schedule.</value>
        string LabelCredentialUseRemainingResetSchedule { set; }

        /// <summary>
        /// Sets the label credential days remaining reset schedule.
        /// </summary>
        /// <value>The label credential days remaining reset schedule.</value>
        string LabelCredentialDaysRemainingResetSchedule { set; }

        /// <summary>
        /// Sets the label credential absentee time reset schedule.
        /// </summary>
        /// <value>The label credential absentee time reset schedule.</value>
        string LabelCredentialAbsenteeTimeResetSchedule { set; }

        /// <summary>
        /// Sets the label passback activity schedule.
        /// </summary>
        /// <value>The label passback activity schedule.</value>
        string LabelPassbackActivitySchedule { set; }

        /// <summary>
        /// Sets the label passback mode.
        /// </summary>
        /// <value>The label passback mode.</value>
        string LabelPassbackMode { set; }

        /// <summary>
        /// Sets the label passback timeout.
        /// </summary>
        /// <value>The label passback timeout.</value>
        string LabelPassbackTimeout { set; }

        /// <summary>
        /// Sets the label neighbourhood entry check.
        /// </summary>
        /// <value>The label neighbourhood entry check.</value>
        string LabelNeighbourhoodEntryCheck { set; }

        /// <summary>
        /// Sets the label neighbourhood exit check.
        /// </summary>
        /// <value>The label neighbourhood exit check.</value>
        string LabelNeighbourhoodExitCheck { set; }

        /// <summary>
        /// Sets the label LCD message.
        /// </summary>
        /// <value>The label LCD message.</value>
        string LabelLcdMessage { set; }

        /// <summary>
        /// Sets the label keypad shortcut.
        /// </summary>
        /// <value>The label keypad shortcut.</value>
        string LabelKeypadShortcut { set; }

        /// <summary>
        /// Sets the label description.
        /// </summary>
        /// <value>The label description.</value>
        string LabelDescription { set; }

        /// <summary>
        /// Sets the group general text.
        /// </summary>
        /// <value>The group general text.</value>
        string GroupGeneralText { set; }

        /// <summary>
        /// Sets the group occupancy settings text.
        /// </summary>
        /// <value>The group occupancy settings text.</value>
        string GroupOccupancySettingsText { set; }

        /// <summary>
        /// Sets the group credential reset schedules.
        /// </summary>
        /// <value>The group credential reset schedules.</value>
        string GroupCredentialResetSchedules { set; }

        /// <summary>
        /// Sets the group passback settings text.
        /// </summary>
        /// <value>The group passback settings text.</value>
        string GroupPassbackSettingsText { set; }

        /// <summary>
        /// Sets the group additional settings text.
        /// </summary>
        /// <value>The group additional settings text.</value>
        string GroupAdditionalSettingsText { set; }

        /// <summary>
        /// Sets the combo box reset schedule clear button text.
        /// </summary>
        /// <value>The combo box reset schedule clear button text.</value>
        string ComboBoxResetScheduleClearButtonText { set; }

        /// <summary>
        /// Sets the combo box reset schedule null text.
        /// </summary>
        /// <value>The combo box reset schedule null text.</value>
        string ComboBoxResetScheduleNullText { set; }

        /// <summary>
        /// Sets the combo box activity schedule null text.
        /// </summary>
        /// <value>The combo box activity schedule null text.</value>
        string ComboBoxActivityScheduleNullText { set; }

        /// <summary>
        /// Sets the combo box occupancy limits null text.
        /// </summary>
        /// <value>The combo box occupancy limits null text.</value>
        string ComboBoxOccupancyLimitsNullText { set; }

        /// <summary>
        /// Sets the combo box occupancy reset schedule column name caption.
        /// </summary>
        /// <value>The combo box occupancy reset schedule column name caption.</value>
        string ComboBoxOccupancyResetScheduleColumnNameCaption { set; }

        /// <summary>
        /// Sets the combo boxes credential reset schedule clear button text.
        /// </summary>
        /// <value>The combo boxes credential reset schedule clear button text.</value>
        string ComboBoxesCredentialResetScheduleClearButtonText { set; }

        /// <summary>
        /// Sets the combo boxes credential reset schedule null text.
        /// </summary>
        /// <value>The combo boxes credential reset schedule null text.</value>
        string ComboBoxesCredentialResetScheduleNullText { set; }

        /// <summary>
        /// Sets the combo boxes credential reset schedule column name caption.
        /// </summary>
        /// <value>The combo boxes credential reset schedule column name caption.</value>
        string ComboBoxesCredentialResetScheduleColumnNameCaption { set; }
    }
}
