namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's TaEntryFormatItem: the access-control object of the same name.
    /// </summary>
    public class TaEntryFormatItem : Dratara.Racs.Domain.MainModule.Entities.TaEntryFormatItem
    {
        public static new TaEntryFormatItem CreateNew(short type, int orderIndex)
        {
            return new TaEntryFormatItem { Type = type, OrderIndex = orderIndex };
        }
    }
}
