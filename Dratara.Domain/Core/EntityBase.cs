using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

namespace Dratara.Domain.Core
{
    /// <summary>
    /// Base of every persisted object: its key, the key it is shared under between databases and
    /// who changed it last.
    /// </summary>
    public abstract class EntityBase : IConcurrencyAffectedObject
    {
        protected EntityBase()
        {
            ModificationInfo = new ModificationInfo();
        }

        public int ID { get; set; }

        public int? GlobalID { get; set; }

        public ModificationInfo ModificationInfo { get; set; }

        /// <summary>
        /// Which copy a concurrency view shows in this row: the original, the user's or the stored
        /// one. Not stored.
        /// </summary>
        public ConcurrencyState ConcurrencyState { get; set; }

        /// <summary>
        /// A member-wise copy that has its own modification info, so stamping the copy leaves the
        /// original as it was.
        /// </summary>
        protected T CloneEntity<T>() where T : EntityBase
        {
            var copy = (T)MemberwiseClone();
            if (ModificationInfo != null)
            {
                copy.ModificationInfo = new ModificationInfo
                {
                    UpdatedBy = ModificationInfo.UpdatedBy,
                    UpdatedDate = ModificationInfo.UpdatedDate,
                    Deleted = ModificationInfo.Deleted
                };
            }
            return copy;
        }

        /// <summary>
        /// A copy that can be changed without touching this object: its own modification info and
        /// its own lists (of the same items), so the original keeps what it held before the change.
        /// </summary>
        public T Clone<T>() where T : EntityBase
        {
            var copy = CloneEntity<T>();
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = property.PropertyType;
                if (!property.CanWrite || property.GetIndexParameters().Length > 0 || !type.IsGenericType || type.GetGenericArguments().Length != 1)
                    continue;
                var listType = typeof(List<>).MakeGenericType(type.GetGenericArguments());
                if (!type.IsAssignableFrom(listType) || !typeof(ICollection<>).MakeGenericType(type.GetGenericArguments()).IsAssignableFrom(type))
                    continue;
                var items = property.GetValue(this, null) as IEnumerable;
                if (items != null)
                    property.SetValue(copy, Activator.CreateInstance(listType, items), null);
            }
            return copy;
        }
    }
}
