/*
 * Exception that UsbReader.Message throws when a native call leaves the status at
 * RUD3_WRITE_ERROR; its three constructors only forward a message and inner exception to
 * ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [WriteError = 0x"+Hex(RUD3_WRITE_ERROR)+"]
    /// </summary>
    public class DrataraUsbReaderWriteException : ApplicationException
    {
        public DrataraUsbReaderWriteException()
        {
        }

        public DrataraUsbReaderWriteException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderWriteException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
