using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Command codes under the names some views ask command images with (the same numbers as StandardCommands):
    /// the person wizard's button that sends the configuration to the controllers.
    /// </summary>
    public static class SystemCommandTypes
    {
        public const short SendMassTemplates = (short)StandardCommands.SendConfiguration;
    }
}
