namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    /// <summary>
    /// The command that updates a controller's firmware; the application registers it, and no caller resolves or calls it yet.
    /// </summary>
    public interface IUpdateFirmwareCommand
    {
    }
}
