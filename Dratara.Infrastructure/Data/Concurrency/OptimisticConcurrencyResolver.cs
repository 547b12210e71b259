using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dratara.Infrastructure.Data.Concurrency
{
    /// <summary>
    /// Merges a concurrent edit: <see cref="Orginal"/> is the object as it was read,
    /// <see cref="Current"/> the local edit of it, and <see cref="Stored"/> what another user
    /// saved meanwhile. The edits merge when no simple member was changed on both sides.
    /// </summary>
    public abstract class OptimisticConcurrencyResolver<T> where T : class
    {
        protected OptimisticConcurrencyResolver(T orginal, T current, T stored)
        {
            if (orginal == null) throw new ArgumentNullException("orginal");
            if (current == null) throw new ArgumentNullException("current");
            if (stored == null) throw new ArgumentNullException("stored");
            Orginal = orginal;
            Current = current;
            Stored = stored;
        }

        protected T Orginal { get; private set; }

        protected T Current { get; private set; }

        protected T Stored { get; private set; }

        /// <summary>
        /// True when every simple member that the stored object changed is left unchanged in the
        /// current one.
        /// </summary>
        public virtual bool CouldBeMarged
        {
            get
            {
                var changedByLocalEdit = GetDifferenceMembersName(Orginal, Current);
                return GetDifferenceMembersName(Orginal, Stored).Keys.All(name => !changedByLocalEdit.ContainsKey(name));
            }
        }

        /// <summary>
        /// The current object with the stored changes merged into it.
        /// </summary>
        public T Resolve()
        {
            return Merge();
        }

        protected abstract T Merge();

        /// <summary>
        /// The public readable and writable members of simple type (value types and strings) whose
        /// values differ between the two objects, each with its value in <paramref name="second"/>.
        /// </summary>
        protected IDictionary<string, object> GetDifferenceMembersName(T first, T second)
        {
            var differences = new Dictionary<string, object>();
            foreach (var property in first.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0)
                    continue;
                if (!property.PropertyType.IsValueType && property.PropertyType != typeof(string))
                    continue;
                var secondValue = property.GetValue(second, null);
                if (!Equals(property.GetValue(first, null), secondValue))
                    differences[property.Name] = secondValue;
            }
            return differences;
        }
    }
}
