namespace Dratara.Racs.Application.Commands
{
    /// <summary>
    /// The controllers' commands under the names the virtual controller's tree node gives them: the same codes as
    /// <see cref="global::Dratara.BaseCommands"/> and, for the restart, <see cref="Dratara.Application.Commands.CommandCode"/>.
    /// </summary>
    public static class BaseCommands
    {
        public const short ExportWaitingEvents = global::Dratara.BaseCommands.ExportWaitingEvents;

        public const short InitializeVirtualController = global::Dratara.BaseCommands.InitializeVirtualController;

        public const short SendingConfigurationDump = global::Dratara.BaseCommands.SendingConfigurationDump;

        public const short RestartController = global::Dratara.Application.Commands.CommandCode.RestartController;
    }
}
