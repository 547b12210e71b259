using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Reads members of the control suite's objects that they do not make public.
    /// </summary>
    public static class ReflectionHelper
    {
        public static object GetPropertyValue(object source, string propertyName)
        {
            return source.GetPropertyValue(propertyName);
        }
    }
}
