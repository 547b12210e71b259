namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class TaEntryFormatItem
    {
        public object TaEntryFormat { get; set; }

        public int OrderIndex { get; set; }
    }
}
