using System;
using System.Drawing;
using Dratara.Application.Services.Colors;
using Dratara.Racs.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Presentation.Components.Tests
{
    /// <summary>
    /// The services the views read from their cache: the program's image service (051), the
    /// framework's look-and-feel service, and a colour service (the program has none yet) that gives
    /// each enumeration value its own colour.
    /// </summary>
    internal static class ViewServices
    {
        private class ColorService : ISystemColorService
        {
            public Color GetColorForEnum(Type enumType, int value) => Color.FromArgb(255, (value * 40) & 255, 100, 200);
            public Color GetCommonColor(CommonColors commonColor) => Color.FromArgb(255, 10, (int)commonColor * 10, 10);
            public Color GetMiscColor(int miscColor) => Color.FromArgb(255, 20, 20, miscColor & 255);
            public Color GetColorForObject(short objectCode) => Color.FromArgb(255, 30, objectCode & 255, 30);
            public Color GetGridViewDisabledRowForeColor() => Color.Gray;
        }

        public static void Set()
        {
            ViewServicesCache.LookAndFeelService = new LookAndFeelService();
            ViewServicesCache.SystemImageService = new VisoImageService(ViewServicesCache.LookAndFeelService);
            ViewServicesCache.SystemColorService = new ColorService();
        }
    }
}
