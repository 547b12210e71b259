using System;
using System.ComponentModel;
using Dratara.Infrastructure.Device.RSCP.Mifare.Localization;

namespace Dratara.Infrastructure.Device.RSCP.Mifare
{
    /// <summary>
    /// The description of a MIFARE configuration parameter, looked up by key in the MIFARE texts.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key)
            : base(ConfigurationParametersDescriptionLocalization.ResourceManager.GetString(key))
        {
        }
    }
}
