namespace Dratara.Domain.Core
{
    /// <summary>
    /// The CCTV channel node's commands, with the codes its view compares them with (CommandCodes.DeleteCctvDeviceChannel,
    /// CommandCodes.EditCctvDeviceChannel).
    /// </summary>
    public enum CommandsConst
    {
        DeleteCctvDeviceChannelCommand = 6462,
        EditCctvDeviceChannelCommand = 6470,
    }
}
