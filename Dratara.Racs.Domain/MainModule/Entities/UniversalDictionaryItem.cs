using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class UniversalDictionaryItem : NamedEntityBase
    {
        public bool HasValidationError { get; set; }

        public int HashCode { get; set; }
    }
}
