namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class ViewModelPresenterCommandCodes
    {
        public const short OrganizationCommunicationServerRemoveAssign = 5094;

        public const short OrganizationControllerRemoveAssign = 5095;

        public const short OrganizationNetworkRemoveAssign = 5096;

        public const short OrganizationRightsGroupRemoveAssign = 5097;
    }
}
