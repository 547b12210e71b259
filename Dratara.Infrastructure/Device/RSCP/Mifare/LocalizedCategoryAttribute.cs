using System;
using System.ComponentModel;
using Dratara.Infrastructure.Device.RSCP.Mifare.Localization;

namespace Dratara.Infrastructure.Device.RSCP.Mifare
{
    /// <summary>
    /// The category of a MIFARE configuration parameter, looked up by key in the MIFARE texts.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string key)
            : base(ConfigurationParametersCategoryLocalization.ResourceManager.GetString(key))
        {
        }
    }
}
