// Stand-in for Infralution.Localization's ResourceEnumConverter, written from the program's calls.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;

namespace Infralution.Localization
{
    /// <summary>
    /// Shows enumeration values by their localized text: the resource named TypeName_Member (or
    /// the member name alone when <c>qualifiedKeys</c> is false). A value without a text shows its
    /// member name; a text converts back to its value.
    /// </summary>
    public class ResourceEnumConverter : EnumConverter
    {
        private readonly ResourceManager _resourceManager;
        private readonly bool _qualifiedKeys;

        public ResourceEnumConverter(Type type, ResourceManager resourceManager, bool qualifiedKeys)
            : base(type)
        {
            _resourceManager = resourceManager;
            _qualifiedKeys = qualifiedKeys;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == EnumType)
                return GetText(value, culture);
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text != null)
            {
                foreach (var member in Enum.GetValues(EnumType).Cast<object>())
                {
                    if (GetText(member, culture) == text)
                        return member;
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        private string GetText(object value, CultureInfo culture)
        {
            var name = Enum.GetName(EnumType, value) ?? value.ToString();
            var key = _qualifiedKeys ? EnumType.Name + "_" + name : name;
            return _resourceManager.GetString(key, culture) ?? name;
        }
    }
}
