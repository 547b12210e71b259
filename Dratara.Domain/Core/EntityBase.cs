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
    }
}
