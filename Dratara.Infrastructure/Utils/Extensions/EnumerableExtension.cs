using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class EnumerableExtension
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
                action(item);
        }

        public static bool Empty<T>(this IEnumerable<T> source)
        {
            return !source.Any();
        }

        /// <summary>
        /// Splits the list into consecutive parts of at most <paramref name="size"/> items.
        /// </summary>
        public static IEnumerable<List<T>> Split<T>(this List<T> source, int size)
        {
            for (var index = 0; index < source.Count; index += size)
                yield return source.GetRange(index, Math.Min(size, source.Count - index));
        }

        /// <summary>
        /// A new list holding the same items.
        /// </summary>
        public static IList<T> Clone<T>(this IList<T> source)
        {
            return new List<T>(source);
        }

        /// <summary>
        /// The items' texts joined by commas ("1, 2, 3").
        /// </summary>
        public static string ToCommaSeparatedString<T>(this IEnumerable<T> source)
        {
            return string.Join(", ", source);
        }
    }
}
