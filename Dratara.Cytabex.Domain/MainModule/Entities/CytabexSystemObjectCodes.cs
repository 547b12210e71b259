namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's names for system object codes (the same numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class CytabexSystemObjectCodes
    {
        public const short AccessPoint = 1031;

        public const short Alarm = 1071;

        public const short CommandRemoteCommand = 2200;

        public const short Device = 1142;

        public const short Door = 1042;
    }
}
