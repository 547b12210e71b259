/*
 * Exception that UsbReader.Message throws when a native call leaves the status at
 * RUD3_INVALID_BUFFER_SIZE; its three constructors only pass a message and an inner exception on
 * to ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [InvalidBufferSize = 0x"+Hex(RUD3_INVALID_BUFFER_SIZE)+"]
    /// </summary>
    public class DrataraUsbReaderInvalidBufferSizeException : ApplicationException
    {
        public DrataraUsbReaderInvalidBufferSizeException()
        {
        }

        public DrataraUsbReaderInvalidBufferSizeException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderInvalidBufferSizeException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
