/*
 * Managed form of the image-position check, without the native aParam pointer or marshalling
 * attributes.
 */
using System;

namespace TORRADOR.Readers.FullPage
{
    #region Delegates
    public delegate bool ValidateDocPositionDelegate(IntPtr aImageData);
    #endregion
}
