/*
 * Exception that UsbReader.Message throws when a native call leaves the status at
 * RUD3_DEVICE_NOT_FOUND; its three constructors only pass a message and inner exception to
 * ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [DeviceNotFound = 0x"+Hex(RUD3_DEVICE_NOT_FOUND)+"]
    /// </summary>
    public class DrataraUsbReaderDeviceNotFoundException : ApplicationException
    {
        public DrataraUsbReaderDeviceNotFoundException()
        {
        }

        public DrataraUsbReaderDeviceNotFoundException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderDeviceNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

    }
}
