/*
 * Exception that UsbReader.Message throws when a native call leaves the status at RUD3_TIMEOUT;
 * its three constructors only forward a message and inner exception to ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [TimeOut = 0x"+Hex(RUD3_TIMEOUT)+"]
    /// </summary>
    public class DrataraUsbReaderTimeOutException : ApplicationException
    {
        public DrataraUsbReaderTimeOutException()
        {
        }

        public DrataraUsbReaderTimeOutException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderTimeOutException(string message, Exception inner)
            : base(message, inner)
        {
        }

    }
}
