using System;

namespace Dratara.Infrastructure.Device.OCRReader
{
    /// <summary>
    /// A document reader that turns each machine-readable zone it reads into person data.
    /// </summary>
    public interface IOCRReader
    {
        event EventHandler<OcrPersonData> PersonReaded;
        event EventHandler<string> DeviceConnected;
        event EventHandler<string> ErrorOccured;
        event EventHandler<string> EventOccured;

        void StartUp();
        void ShutDown();
    }
}
