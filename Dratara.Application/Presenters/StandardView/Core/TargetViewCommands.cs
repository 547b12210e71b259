/*
 * Names the view commands by code: forty-one members, numbered one by one from 4001 to 4041 with
 * no gap, each a short like the command codes the presenters bind.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The commands a standard view carries out on its own objects, registered by the application at
    /// start. The codes are free numbers from 4001 (no file defines these commands under another code).
    /// </summary>
    public enum TargetViewCommands : short
    {
        /// <summary>
        /// Every member states its value explicitly, so reordering or removing lines renumbers none
        /// of the others.
        /// </summary>
        EditInView = 4001,
        AddInView = 4002,
        DeleteInView = 4003,
        ShowDetailsInView = 4004,
        EditWeeklyScheduleInView = 4005,
        ManageAccessRightsInView = 4006,
        RefreshInView = 4007,
        ManageEntriesInView = 4008,
        ToggleView = 4009,
        ManageAccessRuleView = 4010,
        ManageCredentialAuthenticationFactorView = 4011,
        ManageAccessUserPersonView = 4012,
        ManageVideoLinkView = 4013,
        ManageAccessUserAssetView = 4014,
        ManageImageLinkView = 4015,
        ManageAccessUserGroupView = 4016,
        ManageAccessRightView = 4017,
        ManageAccessCredentialView = 4018,
        EditEntryPoliciesInView = 4019,
        ManageDeviceView = 4020,
        ManageSchedeView = 4021,
        ManageCalendarView = 4022,
        ManageEventLogEntryCategoriesView = 4023,
        DisplayDetails = 4024,
        ManageEventLogFilterView = 4025,
        ManageAccessZoneView = 4026,
        ShowServersConnection = 4027,
        ShowSettings = 4028,
        ManageNetworkView = 4029,
        ManageAccessDoorView = 4030,
        ManageAccessControllerView = 4031,
        ProceedExportToExcel = 4032,
        ProceedExportToCSV = 4033,
        InitPreview = 4034,
        ManageConstraintsAssignView = 4035,
        ManageOperatorView = 4036,
        ManageOrganizationView = 4037,
        ManageReportZoneView = 4038,
        ManageAlarmZoneView = 4039,
        EditPolicyInView = 4040,
        /// <summary>
        /// The highest code, 4041, stays below 4051, where NonAssignedTargetViewCommands begins; a
        /// member added after this one takes 4042, and the two sets stay apart only while codes
        /// here remain under 4051.
        /// </summary>
        ManageStartPageView = 4041
    }
}
