/*
 * Exception that UsbReader.Message throws when a native call leaves the status at
 * RUD3_DEVICE_CANNOT_OPEN; its three constructors only pass a message and inner exception to
 * ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [DeviceCannotOpen = 0x"+Hex(RUD3_DEVICE_CANNOT_OPEN)+"]
    /// </summary>
    public class DrataraUsbReaderDeviceOpenException : ApplicationException
    {
        public DrataraUsbReaderDeviceOpenException()
        {
        }

        public DrataraUsbReaderDeviceOpenException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderDeviceOpenException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
