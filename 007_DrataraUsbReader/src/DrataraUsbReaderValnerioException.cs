using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [ValnerioError = 0x"+Hex(RUD3_VALNERIO_ERROR)+"]
    /// </summary>
    public class DrataraUsbReaderValnerioException : ApplicationException
    {
        /// <summary>
        /// Thrown for the driver's Valnerio error status (RUD3_VALNERIO_ERROR).
        /// </summary>
        public DrataraUsbReaderValnerioException()
        {
        }

        public DrataraUsbReaderValnerioException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderValnerioException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
