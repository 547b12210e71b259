using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;

namespace Dratara.Presentation.WindowsForms.Core.ServicesCache
{
    /// <summary>
    /// The application services that views, controls and the view loader read while they are built,
    /// before any presenter hands them services: set once at the start.
    /// </summary>
    public static class ViewServicesCache
    {
        public static ISystemImageService SystemImageService { get; set; }

        public static ISystemColorService SystemColorService { get; set; }

        public static ILookAndFeelService LookAndFeelService { get; set; }
    }
}
