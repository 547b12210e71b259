using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The changes between a dictionary list as it was loaded and as it is now: the items added
    /// to it (new ones, not stored yet) and the stored items taken out of it.
    /// </summary>
    public class UniversalDictionaryItemListComparer
    {
        public UniversalDictionaryItemListComparer(IList<UniversalDictionaryItem> original, IList<UniversalDictionaryItem> modified, short type)
        {
            Type = type;
            original = original ?? new List<UniversalDictionaryItem>();
            modified = modified ?? new List<UniversalDictionaryItem>();
            AddedItems = modified.Where(item => item.ID == 0 || !original.Any(o => o.ID == item.ID)).ToList();
            DeletedItems = original.Where(item => item.ID != 0 && !modified.Any(m => m.ID == item.ID)).ToList();
        }

        /// <summary>
        /// The kind of list (UniversalDictionaryItemType).
        /// </summary>
        public short Type { get; }

        public IList<UniversalDictionaryItem> AddedItems { get; }

        public IList<UniversalDictionaryItem> DeletedItems { get; }
    }
}
