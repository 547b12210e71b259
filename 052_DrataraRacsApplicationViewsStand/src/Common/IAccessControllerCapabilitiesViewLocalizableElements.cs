/*
 * Caption properties for the capabilities grid, one per column. Unlike the write-only label
 * interfaces elsewhere, each has both a getter and a setter, so code can assign a header text and
 * read it back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerCapabilitiesViewLocalizableElements
    {
        /// <summary>
        /// Captions from here through PerimeterZones follow the pattern TypeLimitCaption and head
        /// the total-limit column for each object type.
        /// </summary>
        string GridColumnAccessCredentialsLimitCaption { get; set; }
        string GridColumnAuthenticationFactorsLimitCaption { get; set; }
        string GridColumnAccessRightsLimitCaption { get; set; }
        string GridColumnAccessDoorsLimitCaption { get; set; }
        string GridColumnAccessPointsLimitCaption { get; set; }
        string GridColumnAutomationPointsLimitCaption { get; set; }
        string GridColumnAlarmZonesLimitCaption { get; set; }
        string GridColumnAccessZonesLimitCaption { get; set; }
        string GridColumnCredentialDataInputsLimitCaption { get; set; }
        string GridColumnInputsLimitCaption { get; set; }
        string GridColumnOutputsLimitCaption { get; set; }
        string GridColumnFunctionKeysLimitCaption { get; set; }
        string GridColumnControlCommandsLimitCaption { get; set; }
        string GridColumnCalendarsLimitCaption { get; set; }
        string GridColumnSchedulesLimitCaption { get; set; }
        string GridColumnAuthenticationPoliciesLimitCaption { get; set; }
        string GridColumnTimeAttendanceModesLimitCaption { get; set; }
        string GridColumnAccessDoorGroupsLimitCaption { get; set; }
        string GridColumnAutomationPointGroupsLimitCaption { get; set; }
        string GridColumnPowerSuppliesLimitCaption { get; set; }
        string GridColumnDisplaysLimitCaption { get; set; }
        string GridColumnPerimeterZonesLimitCaption { get; set; }
        /// <summary>
        /// From here on, names of the form A_Per_B head columns that pair a counted item A with the
        /// item B it is counted against, for example credential data inputs per access point.
        /// </summary>
        string GridColumnCredentialsDataInput_Per_AccessPointCaption { get; set; }
        string GridColumnAccessDoors_Per_AccessPointCaption { get; set; }
        string GridColumnAuthenticationFactors_Per_AccessCredentialCaption { get; set; }
        string GridColumnAccessRights_Per_AccessCredentialsCaption { get; set; }
        /// <summary>
        /// The Objects_Per group repeats one pattern across seven owners: access point, access
        /// door, access zone, alarm zone, automation point, power supply and main board.
        /// </summary>
        string GridColumnObjects_Per_AccessPointCaption { get; set; }
        string GridColumnObjects_Per_AccessDoorCaption { get; set; }
        string GridColumnObjects_Per_AccessZoneCaption { get; set; }
        string GridColumnObjects_Per_AlarmZoneCaption { get; set; }
        string GridColumnObjects_Per_AutomationPointCaption { get; set; }
        string GridColumnObjects_Per_PowerSupplyCaption { get; set; }
        string GridColumnObjects_Per_MainBoardCaption { get; set; }
        /// <summary>
        /// The Outputs_Per group covers the same seven owners in the same order as the Objects_Per
        /// group above.
        /// </summary>
        string GridColumnOutputs_Per_AccessPointCaption { get; set; }
        string GridColumnOutputs_Per_AccessDoorCaption { get; set; }
        string GridColumnOutputs_Per_AccessZoneCaption { get; set; }
        string GridColumnOutputs_Per_AlarmZoneCaption { get; set; }
        string GridColumnOutputs_Per_AutomationPointCaption { get; set; }
        string GridColumnOutputs_Per_PowerSupplyCaption { get; set; }
        string GridColumnOutputs_Per_MainBoardCaption { get; set; }
        /// <summary>
        /// Calendar and schedule columns: periods per calendar and per schedule, then special
        /// events per schedule and the periods of those special events.
        /// </summary>
        string GridColumnPeriods_Per_CalendarCaption { get; set; }
        string GridColumnPeriods_Per_ScheduleCaption { get; set; }
        string GridColumnSpecialEvents_Per_ScheduleCaption { get; set; }
        string GridColumnSpecialEvents_Periods_Per_ScheduleCaption { get; set; }
        /// <summary>
        /// The last column pairs access rules with access rights.
        /// </summary>
        string GridColumnAccessRules_Per_AccessRightsCaption { get; set; }
    }
}
