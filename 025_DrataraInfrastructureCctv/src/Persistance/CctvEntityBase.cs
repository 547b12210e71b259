using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// Base of the stored CCTV objects: their key and who changed them last. This library sits
    /// below the domain model, so it has its own base of the same shape.
    /// </summary>
    public abstract class CctvEntityBase : IConcurrencyAffectedObject
    {
        protected CctvEntityBase()
        {
            ModificationInfo = new CctvModificationInfo();
        }

        public int ID { get; set; }

        public CctvModificationInfo ModificationInfo { get; set; }

        /// <summary>
        /// Which copy a concurrency view shows in this row: the original, the user's or the stored
        /// one. Not stored.
        /// </summary>
        public ConcurrencyState ConcurrencyState { get; set; }

        /// <summary>
        /// A member-wise copy with its own modification info.
        /// </summary>
        protected T CloneEntity<T>() where T : CctvEntityBase
        {
            var copy = (T)MemberwiseClone();
            if (ModificationInfo != null)
            {
                copy.ModificationInfo = new CctvModificationInfo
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
