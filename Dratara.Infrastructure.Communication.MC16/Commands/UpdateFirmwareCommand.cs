/*
 * Reads the whole firmware file into memory and passes its bytes to the adapter's UpdateFirmware,
 * returning the adapter's result unchanged.
 */
using System.IO;
using Dratara.Infrastructure.Communication.MC16.Adapter;

namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    public class UpdateFirmwareCommand : IUpdateFirmwareCommand
    {
        public CommunicationCommandResult Execute(ICommunicationServiceAdapter adapter, string controllerAddress, string communicationKey,
            string firmwareFilePath, int operatorId)
        {
            // Errors from reading the file, such as a missing file, are not caught here and reach
            // the caller before anything is sent.
            return adapter.UpdateFirmware(controllerAddress, communicationKey, File.ReadAllBytes(firmwareFilePath), operatorId);
        }
    }
}
