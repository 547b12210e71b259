namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's names for system object codes (the same numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class CytabexSystemObjectCodes
    {
        public const short AccessPoint = 1031;

        public const short Alarm = 3002;

        public const short CommandRemoteCommand = 3226;

        public const short Device = 1054;

        public const short Door = 1042;
    }
}
