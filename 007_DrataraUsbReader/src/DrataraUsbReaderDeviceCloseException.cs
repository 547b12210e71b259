/*
 * Exception that UsbReader.Message throws when a native call leaves the status at
 * RUD3_DEVICE_CANNOT_CLOSE; its three constructors only pass a message and inner exception to
 * ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [DeviceCannotClose = 0x"+Hex(RUD3_DEVICE_CANNOT_CLOSE)+"]
    /// </summary>
    public class DrataraUsbReaderDeviceCloseException : ApplicationException
    {
        public DrataraUsbReaderDeviceCloseException()
        {
        }

        public DrataraUsbReaderDeviceCloseException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderDeviceCloseException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

}
