/*
 * Exception that UsbReader.Message throws when a native call leaves the status at
 * RUD3_CARD_NOT_FOUND; its three constructors only pass a message and inner exception to
 * ApplicationException.
 */
using System;
namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [CardNotFound = 0x"+Hex(RUD3_CARD_NOT_FOUND)+"]
    /// </summary>
    public class DrataraUsbReaderCardNotFoundException : ApplicationException
    {
        public DrataraUsbReaderCardNotFoundException()
        {
        }

        public DrataraUsbReaderCardNotFoundException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderCardNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

}
