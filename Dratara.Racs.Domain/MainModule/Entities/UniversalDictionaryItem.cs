namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class UniversalDictionaryItem
    {
        public string Description { get; set; }

        public bool HasValidationError { get; set; }

        public string Name { get; set; }
    }
}
