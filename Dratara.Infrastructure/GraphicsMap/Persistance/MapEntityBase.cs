using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    /// <summary>
    /// Base of the stored map objects: their key and who changed them last. This library sits
    /// below the domain model, so it has its own base of the same shape.
    /// </summary>
    public abstract class MapEntityBase : IConcurrencyAffectedObject
    {
        protected MapEntityBase()
        {
            ModificationInfo = new MapModificationInfo();
        }

        public int ID { get; set; }

        public MapModificationInfo ModificationInfo { get; set; }

        /// <summary>
        /// Which copy a concurrency view shows in this row: the original, the user's or the stored
        /// one. Not stored.
        /// </summary>
        public ConcurrencyState ConcurrencyState { get; set; }

        /// <summary>
        /// A member-wise copy with its own modification info.
        /// </summary>
        protected T CloneEntity<T>() where T : MapEntityBase
        {
            var copy = (T)MemberwiseClone();
            if (ModificationInfo != null)
            {
                copy.ModificationInfo = new MapModificationInfo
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
