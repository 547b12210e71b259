using System;

namespace Dratara.Infrastructure.Device.VCX
{
    /// <summary>
    /// Special converter for localization purposes
    /// </summary>
    public class VCXLocalizedEnumConverter : Infralution.Localization.ResourceEnumConverter
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public VCXLocalizedEnumConverter(Type type)
            : base(type, EnumerationsLocalization.ResourceManager, true)
        { }
    }
}
