using System;

namespace Dratara.Infrastructure.Device.RSCP
{
    /// <summary>
    /// Turns a configuration as a terminal sends it, "code=value" pairs joined by '&amp;', into the
    /// INI text that a configuration reads (one "code=value" a line).
    /// </summary>
    public static class RscpConfigurationParser
    {
        public static string Parse(string deviceConfiguration)
        {
            return string.Join("\r\n", deviceConfiguration.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
