/*
 * Wrapper thrown from the catch blocks of the UsbReader methods, carrying the caught exception's
 * message and its inner exception; Message itself never throws this type.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// Ошибка при выполнении функции DrataraUsbReader
    /// </summary>
    public class DrataraUsbReaderException : ApplicationException
    {
        public DrataraUsbReaderException()
        { }

        public DrataraUsbReaderException(string message)
            : base(message)
        { }

        public DrataraUsbReaderException(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
