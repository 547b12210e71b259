using System.Collections.Generic;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class CollectionExtension
    {
        /// <summary>
        /// The collection itself, or an empty one where it is null (a navigation collection not loaded).
        /// </summary>
        public static ICollection<T> ToNonNullableCollection<T>(this ICollection<T> source)
        {
            return source ?? new List<T>();
        }

        /// <summary>True where the collection is null or holds nothing.</summary>
        public static bool IsNullOrEmpty<T>(this ICollection<T> source)
        {
            return source == null || source.Count == 0;
        }
    }
}
