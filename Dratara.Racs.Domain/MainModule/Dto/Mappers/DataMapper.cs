using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns imported data into a new domain object: every plain value (text, number, flag,
    /// date, picture bytes) of the data goes to the object's property of the same name, numbers
    /// and kinds converted where the widths differ; lists, names of other objects and anything
    /// the object has no property for are left to the importer, which resolves them. An empty
    /// value goes to a property that can hold it and leaves any other one as it was.
    /// </summary>
    public class DataMapper<TData, TEntity> where TEntity : new()
    {
        public virtual TEntity Map(TData data)
        {
            var entity = new TEntity();
            if (data != null)
                CopyValues(data, entity, null);
            return entity;
        }

        /// <summary>
        /// A copy of the stored object with only the values the import source supports taken from
        /// the data (the stored object stays as it was, for the update to compare with). A
        /// supported property is named by the source's property kind (e.g. FirstName).
        /// </summary>
        public virtual TEntity MapSupportedProperties<TProperty>(TEntity target, TData data, IEnumerable<TProperty> supportedProperties)
        {
            var copy = Copy(target);
            if (data != null && supportedProperties != null)
            {
                var names = new HashSet<string>(supportedProperties.SelectMany(p => PropertyNames(p.ToString())), StringComparer.OrdinalIgnoreCase);
                CopyValues(data, copy, names);
            }
            return copy;
        }

        /// <summary>
        /// The object's properties a source's property kind stands for (by default the one of the
        /// same name).
        /// </summary>
        protected virtual IEnumerable<string> PropertyNames(string supportedProperty)
        {
            yield return supportedProperty;
        }

        /// <summary>
        /// A shallow copy of the object (its own values can change without touching the original).
        /// </summary>
        protected static T Copy<T>(T original)
        {
            if (original == null)
                return original;
            return (T)typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(original, null);
        }

        /// <summary>
        /// Copies the plain values of the source to the target's properties of the same names
        /// (only the named ones when names is given).
        /// </summary>
        protected static void CopyValues(object source, object target, ISet<string> names)
        {
            var targetProperties = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (var sourceProperty in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo targetProperty;
                if (!sourceProperty.CanRead || sourceProperty.GetIndexParameters().Length > 0 ||
                    !targetProperties.TryGetValue(sourceProperty.Name, out targetProperty))
                    continue;
                if (names != null && !names.Contains(sourceProperty.Name))
                    continue;
                object converted;
                if (TryConvert(sourceProperty.GetValue(source, null), targetProperty.PropertyType, out converted))
                    targetProperty.SetValue(target, converted, null);
            }
        }

        /// <summary>
        /// Converts a plain value to the target type (numbers of another width, kinds to and from
        /// their numbers, a value to its nullable form); false for lists, other objects and values
        /// that do not fit.
        /// </summary>
        public static bool TryConvert(object value, Type targetType, out object converted)
        {
            converted = null;
            var underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (!IsPlain(underlying))
                return false;
            if (value == null)
                return !targetType.IsValueType || Nullable.GetUnderlyingType(targetType) != null;
            if (targetType.IsInstanceOfType(value))
            {
                converted = value;
                return true;
            }
            if (!IsPlain(value.GetType()))
                return false;
            try
            {
                if (underlying.IsEnum)
                {
                    converted = value is string
                        ? Enum.Parse(underlying, (string)value, true)
                        : Enum.ToObject(underlying, Convert.ChangeType(value, Enum.GetUnderlyingType(underlying)));
                }
                else if (value is Enum)
                {
                    converted = Convert.ChangeType(Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())), underlying);
                }
                else if (underlying == typeof(string))
                {
                    converted = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (value is string && string.IsNullOrEmpty((string)value))
                {
                    return Nullable.GetUnderlyingType(targetType) != null;
                }
                else
                {
                    converted = Convert.ChangeType(value, underlying, System.Globalization.CultureInfo.InvariantCulture);
                }
                return true;
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException || e is ArgumentException)
            {
                return false;
            }
        }

        private static bool IsPlain(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) ||
                   type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);
        }
    }
}
