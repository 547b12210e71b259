/*
 * Creates CR100 readers for callers that know only the generic OCR reader factory interface.
 */
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Infrastructure.Device.OCRReader.Service;

namespace Dratara.Infrastructure.Device.CR100.Service
{
    public class CR100OcrReaderFactory : IOcrReaderDeviceFactory
    {
        /// <summary>
        /// Each call returns a new reader that reads nothing until StartUp is called.
        /// </summary>
        public IOCRReader Create() => new CR100_OCRReader();
    }
}
