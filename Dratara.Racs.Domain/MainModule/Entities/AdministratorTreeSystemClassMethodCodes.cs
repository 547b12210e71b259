namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Command codes under the names some presenters ask the command permission cache with: a partial
    /// configuration dump needs the permission to send a configuration dump.
    /// </summary>
    public static class AdministratorTreeSystemClassMethodCodes
    {
        public const short PartialConfigurationDump = ApplicationCommandCodes.SendConfigurationDump;
    }
}
