namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    public class UpdateFirmwareCommand : IUpdateFirmwareCommand
    {
    }
}
