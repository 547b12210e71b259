using System;
using System.ComponentModel;
using Dratara.Infrastructure.Device.RSCP.Mifare.Localization;

namespace Dratara.Infrastructure.Device.RSCP.Mifare
{
    /// <summary>
    /// The display name of a MIFARE configuration parameter, looked up by key in the MIFARE texts.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedNameAttribute : DisplayNameAttribute
    {
        public LocalizedNameAttribute(string key)
            : base(ConfigurationParametersNameLocalization.ResourceManager.GetString(key))
        {
        }
    }
}
