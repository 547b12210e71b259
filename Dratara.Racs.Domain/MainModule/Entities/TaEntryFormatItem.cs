using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// One field of a time-attendance entry format: which field (its type) and where in the row.
    /// </summary>
    public class TaEntryFormatItem : EntityBase
    {
        public short Type { get; set; }

        public int OrderIndex { get; set; }

        public TaEntryFormat TaEntryFormat { get; set; }

        public static TaEntryFormatItem CreateNew(short type, int orderIndex)
        {
            return new TaEntryFormatItem { Type = type, OrderIndex = orderIndex };
        }
    }
}
