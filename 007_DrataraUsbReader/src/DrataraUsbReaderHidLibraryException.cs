/*
 * Exception that UsbReader.Message throws when a native call leaves the status at
 * RUD3_USB_HID_ERROR; its three constructors only forward a message and inner exception to
 * ApplicationException.
 */
using System;

namespace DrataraUsbReader
{
    /// <summary>
    /// библиотека вернула ошибку [UsbHidError = 0x"+Hex(RUD3_USB_HID_ERROR)+"]
    /// </summary>
    public class DrataraUsbReaderHidLibraryException : ApplicationException
    {
        public DrataraUsbReaderHidLibraryException()
        {
        }

        public DrataraUsbReaderHidLibraryException(string message)
            : base(message)
        {
        }

        public DrataraUsbReaderHidLibraryException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
