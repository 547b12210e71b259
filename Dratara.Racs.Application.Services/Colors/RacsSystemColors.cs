using System;
using System.Drawing;
using Dratara.Application.Services.Colors;

namespace Dratara.Racs.Application.Services.Colors
{
    /// <summary>
    /// The system colour of a value of the access-control enumerations (states, modes, kinds), from
    /// the program's colour service, which the start hands in once.
    /// </summary>
    public static class RacsSystemColors
    {
        public static ISystemColorService ColorService { get; set; }

        /// <summary>The colour of the value, or no colour (Color.Empty) before the service is set.</summary>
        public static Color GetFor(Enum value)
        {
            return ColorService?.GetColorForEnum(value.GetType(), Convert.ToInt32(value)) ?? Color.Empty;
        }
    }
}
