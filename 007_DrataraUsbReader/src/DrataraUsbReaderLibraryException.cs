/*
 * Exception that UsbReader.Message throws when a native call returns the generic RUD3_ERROR
 * status; its constructors only forward a message and inner exception to ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [Error = 0x"+Hex(RUD3_ERROR)+"]
    /// </summary>
    public class DrataraUsbReaderLibraryException : ApplicationException
    {
        public DrataraUsbReaderLibraryException()
        {
        }

        public DrataraUsbReaderLibraryException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderLibraryException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
