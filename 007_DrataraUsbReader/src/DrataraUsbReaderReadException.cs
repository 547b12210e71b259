/*
 * Exception that UsbReader.Message throws when a native call leaves the status at RUD3_READ_ERROR;
 * its three constructors only forward a message and inner exception to ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [ReadError = 0x"+Hex(RUD3_READ_ERROR)+"]
    /// </summary>
    public class DrataraUsbReaderReadException : ApplicationException
    {
        public DrataraUsbReaderReadException()
        {
        }

        public DrataraUsbReaderReadException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderReadException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
