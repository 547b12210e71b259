using System;
using System.Drawing;
using Dratara.Racs.Application.Services.Colors;

namespace Dratara.Cytabex.Application.Services.Colors
{
    /// <summary>
    /// The Cytabex edition's name for the system colours: those of the access-control system.
    /// </summary>
    public static class CytabexSystemColors
    {
        public static Color GetFor(Enum value)
        {
            return RacsSystemColors.GetFor(value);
        }
    }
}
