namespace Dratara.Domain.Core
{
    public enum CommandsConst
    {
        DeleteCctvDeviceChannelCommand,
        EditCctvDeviceChannelCommand,
    }
}
