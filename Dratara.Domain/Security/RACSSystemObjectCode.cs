namespace Dratara.Domain.Security
{
    /// <summary>
    /// System object codes of the access users, credentials and groups of rights, as the colour service names them (0: none).
    /// </summary>
    public static class RACSSystemObjectCode
    {
        public const short NULL = 0;

        public const short RACSCredential = 1025;

        public const short RACSRightsGroup = 1086;

        public const short RACSUserAsset = 1028;

        public const short RACSUserGroup = 1026;

        public const short RACSUserPerson = 1027;
    }
}
