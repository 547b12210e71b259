namespace Dratara.Infrastructure.Device.OCRReader.Service
{
    /// <summary>
    /// Makes the document reader of one device type; the application registers one per type code.
    /// </summary>
    public interface IOcrReaderDeviceFactory
    {
        IOCRReader Create();
    }
}
