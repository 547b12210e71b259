namespace Dratara.Racs.Application.Views.StandardView
{
  /// <summary>
  /// Defines the localizable elements for the access zone details view
  /// </summary>
  public interface IAccessZoneDetailsViewLocalizableElements
  {
    /// <summary>
    /// Sets the title for the name field
    /// </summary>
    string LabelName { set; }

    /// <summary>
    /// Sets the title for the IsGroupLimitedZone field
    /// </summary>
    string LabelIsGroupLimitedZone { set; }

    /// <summary>
    /// Sets the title for the OccupancyUpperLimit field
    /// </summary>
    string LabelOccupancyUpperLimit { set; }

    /// <summary>
    /// Sets the title for the OccupancyLowerLimit field
    /// </summary>
    string LabelOccupancyLowerLimit { set; }

    /// <summary>
    /// Sets the title for the OccupancyUpperLimitInPrealarm field
    /// </summary>
    string LabelOccupancyUpperLimitInPrealarm { set; }

    /// <summary>
    /// Sets the title for the OccupancyLowerLimitInPrealarm field
    /// </summary>
    string LabelOccupancyLowerLimitInPrealarm { set; }

    /// <summary>
    /// Sets the title for the OccupancyResetSchedule field
    /// </summary>
    string LabelOccupancyResetSchedule { set; }

    /// <summary>
    /// Sets the title for the CredentialUseRemainingResetSchedule field
    /// </summary>
    string LabelCredentialUseRemainingResetSchedule { set; }

    /// <summary>
    /// Sets the title for the CredentialDaysRemainingResetSchedule field
    /// </summary>
    string LabelCredentialDaysRemainingResetSchedule { set; }

    /// <summary>
    /// Sets the title for the CredentialAbsenteeTimeResetSchedule field
    /// </summary>
    string LabelCredentialAbsenteeTimeResetSchedule { set; }

    /// <summary>
    /// Sets the title for the GroupCredentialResetSchedules field
    /// </summary>
    string GroupCredentialResetSchedules { set; }

    /// <summary>
    /// Sets the title for the GroupOccupancySettingsText field
    /// </summary>
    string GroupOccupancySettingsText { set; }

    /// <summary>
    /// Sets the title for the PassbackResetSchedule field
    /// </summary>
    string LabelPassbackResetSchedule { set; }

    /// <summary>
    /// Sets the title for the PassbackActivitySchedule field
    /// </summary>
    string LabelPassbackActivitySchedule { set; }
    
    /// <summary>
    /// Sets the title for the PassbackMode field
    /// </summary>
    string LabelPassbackMode { set; }

    /// <summary>
    /// Sets the title for the PassbackTimeout field
    /// </summary>
    string LabelPassbackTimeout { set; }

    /// <summary>
    /// Sets the title for the NeighbourhoodEntryCheck field
    /// </summary>
    string LabelNeighbourhoodEntryCheck { set; }

    /// <summary>
    /// Sets the title for the NeighbourhoodExitCheck field
    /// </summary>
    string LabelNeighbourhoodExitCheck { set; }

    /// <summary>
    /// Sets the title for the LcdMessage field
    /// </summary>
    string LabelLcdMessage { set; }

    /// <summary>
    /// Sets the title for the KeypadShortcut field
    /// </summary>
    string LabelKeypadShortcut { set; }

    /// <summary>
    /// Sets the title for the Description field
    /// </summary>
    string LabelDescription { set; }

    /// <summary>
    /// Definition of group labels
    /// </summary>
    string GroupGeneralText { set; }

    /// <summary>
    /// Definition of group labels
    /// </summary>
    string GroupPassbackSettingsText { set; }

    /// <summary>
    /// Definition of group labels
    /// </summary>
    string GroupAdditionalSettingsText { set; }

    /// <summary>
    /// Sets the text for combobox none values
    /// </summary>
    string NoneResetScheduleText { get; set; }

    /// <summary>
    /// Sets the clear value for combobox
    /// </summary>
    string ComboBoxOccupancyLimitsNullText { set; }

    /// <summary>
    /// Sets a none text for credential reset schedules edit
    /// </summary>
    string ComboBoxesCredentialResetScheduleNullText { set; }
  }
}
