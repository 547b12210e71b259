using System.Reflection;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class PropertyInfoHelper
    {
        /// <summary>
        /// Sets the property of <paramref name="target"/>; a property without a setter is left as it is.
        /// </summary>
        public static void SetPropertyInfoValue<T>(PropertyInfo propertyInfo, T target, object value)
        {
            if (propertyInfo.CanWrite)
                propertyInfo.SetValue(target, value, null);
        }
    }
}
