namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The assign commands of the organization tree's folders, under the names its menus read them: the codes the
    /// folders' node presenters (RootOrganization...TreeNodeViewPresenter) get from the command manager.
    /// </summary>
    public static class RacsApplicationCommandCode
    {
        public const short AssignAccessRightsCommandCode = 1024;
        public const short AssignAccessCredentialsCommandCode = 1025;
        public const short AssignAccessUserAssetsCommandCode = 1027;
        public const short AssignAccessUserPersonsCommandCode = 1028;
        public const short AssignAccessUserVisitorsCommandCode = 1029;
        public const short AssignAccessCalendarsCommandCode = 1035;
        public const short AssignSchedulesCommandCode = 1036;
        public const short AssignAccessObjectMapsCommandCode = 1037;
        public const short AssignAccessCredentialAuthenticationFactorsCommandCode = 1044;
        public const short AssignAccessRightsGroupsCommandCode = 1161;
        public const short AssignAttendanceZonesCommandCode = 2110;
        public const short AssignAccessNetworksCommandCode = 2230;
        public const short AssignAccessCommunicationServersCommandCode = 2231;
        public const short AssignAccessUserGroupsCommandCode = 5151;
        public const short AssignAccessControllersCommandCode = 6204;
    }
}
