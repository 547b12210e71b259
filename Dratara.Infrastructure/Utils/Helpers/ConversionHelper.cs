using System;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Converts loosely typed values (an editor's EditValue, a cell value) to the type wanted.
    /// A null, DBNull or empty text gives the type's default, or null for the nullable forms.
    /// </summary>
    public static class ConversionHelper
    {
        private static bool IsEmpty(object value)
        {
            return value == null || value is DBNull || (value is string && ((string)value).Trim().Length == 0);
        }

        public static int AsIntValue(this object value)
        {
            return IsEmpty(value) ? 0 : Convert.ToInt32(value);
        }

        public static int ToIntValue(this object value)
        {
            return AsIntValue(value);
        }

        /// <summary>The value as int, or the default given when it is empty.</summary>
        public static int ToIntValue(this object value, int defaultValue)
        {
            return IsEmpty(value) ? defaultValue : Convert.ToInt32(value);
        }

        public static int? AsNullableIntValue(this object value)
        {
            return IsEmpty(value) ? (int?)null : Convert.ToInt32(value);
        }

        public static byte AsByteValue(this object value)
        {
            return IsEmpty(value) ? (byte)0 : Convert.ToByte(value);
        }

        public static byte? AsNullableByteValue(this object value)
        {
            return IsEmpty(value) ? (byte?)null : Convert.ToByte(value);
        }

        public static short AsShortValue(this object value)
        {
            return IsEmpty(value) ? (short)0 : Convert.ToInt16(value);
        }

        public static short? AsNullableShortValue(this object value)
        {
            return IsEmpty(value) ? (short?)null : Convert.ToInt16(value);
        }

        public static ulong AsUlongValue(this object value)
        {
            return IsEmpty(value) ? 0UL : Convert.ToUInt64(value);
        }

        public static bool AsBooleanValue(this object value)
        {
            return !IsEmpty(value) && Convert.ToBoolean(value);
        }

        public static DateTime AsDateTimeValue(this object value)
        {
            return IsEmpty(value) ? DateTime.MinValue : Convert.ToDateTime(value);
        }

        /// <summary>
        /// The enumeration member that the value names or numbers; <paramref name="defaultValue"/>
        /// when it is empty or no member matches.
        /// </summary>
        public static T ToEnumValue<T>(this object value, T defaultValue) where T : struct
        {
            if (IsEmpty(value))
                return defaultValue;
            T result;
            if (value is string)
                return Enum.TryParse((string)value, true, out result) && Enum.IsDefined(typeof(T), result) ? result : defaultValue;
            var number = Convert.ChangeType(value, Enum.GetUnderlyingType(typeof(T)));
            return Enum.IsDefined(typeof(T), number) ? (T)Enum.ToObject(typeof(T), number) : defaultValue;
        }
    }
}
