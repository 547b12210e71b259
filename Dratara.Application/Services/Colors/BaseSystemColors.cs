using System;
using System.Drawing;

namespace Dratara.Application.Services.Colors
{
    /// <summary>
    /// The system colour of a value of the common enumerations (online states and the like), from the
    /// program's colour service, which the start hands in once.
    /// </summary>
    public static class BaseSystemColors
    {
        public static ISystemColorService ColorService { get; set; }

        /// <summary>The colour of the value, or no colour (Color.Empty) before the service is set.</summary>
        public static Color GetFor(Enum state)
        {
            return ColorService?.GetColorForEnum(state.GetType(), Convert.ToInt32(state)) ?? Color.Empty;
        }
    }
}
