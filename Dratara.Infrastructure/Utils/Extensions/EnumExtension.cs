using System;
using System.ComponentModel;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class EnumExtension
    {
        /// <summary>
        /// The value's display name, as the enumeration's type converter gives it (localized where
        /// the enumeration has a localizing converter, else its identifier).
        /// </summary>
        public static string GetName(this Enum value)
        {
            return TypeDescriptor.GetConverter(value.GetType()).ConvertToString(value);
        }

        /// <summary>
        /// Whether the text stands for the value: its number or its identifier.
        /// </summary>
        public static bool IsTheSameAs(this Enum value, string text)
        {
            return Convert.ToInt64(value).ToString() == text || value.ToString() == text;
        }
    }
}
