namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes under the names some views use (other commands keep one code whatever class names them).
    /// </summary>
    public static class ApplicationCommands
    {
        public const short AccessorCredentialsList = 5101;

        public const short AccessorUsersList = 5102;

        public const short AssignOrganizationCredentialAuthenticationFactor = 5103;

        public const short CreateAccessDoorEntry = 5104;

        public const short RemoteAccessControllerCommand = 5106;

        public const short RemoveAssignedOrganizationCredentialAuthenticationFactor = 5111;

        public const short TestCommand = 1;
    }
}
