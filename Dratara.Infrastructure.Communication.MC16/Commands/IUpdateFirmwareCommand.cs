using Dratara.Infrastructure.Communication.MC16.Adapter;

namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    /// <summary>
    /// The command that updates a controller's firmware from a firmware file.
    /// </summary>
    public interface IUpdateFirmwareCommand
    {
        /// <summary>
        /// Sends the firmware file's content to the controller through the adapter and returns the controller's answer.
        /// </summary>
        CommunicationCommandResult Execute(ICommunicationServiceAdapter adapter, string controllerAddress, string communicationKey,
            string firmwareFilePath, int operatorId);
    }
}
