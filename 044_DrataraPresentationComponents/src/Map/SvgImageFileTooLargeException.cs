using System;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// SVG image file too large custom exception class.
    /// </summary>
    public class SvgImageFileTooLargeException : Exception
    {
        public SvgImageFileTooLargeException()
        {
        }

        public SvgImageFileTooLargeException(string message) : base(message)
        {
        }
    }
}
