using System;

namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The PlayError event delegate.
    /// </summary>
    /// <param name="errorMessage">The error message.</param>
    /// <param name="windowHandler">The window handler.</param>
    public delegate void PlayErrorEvent(string errorMessage, IntPtr windowHandler);
}
