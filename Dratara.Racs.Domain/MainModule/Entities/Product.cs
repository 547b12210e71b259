using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A product sold at the point-of-sale terminals: its code and unit price.
    /// </summary>
    public class Product : NamedEntityBase
    {
        public string Code { get; set; }

        public decimal UnitPrice { get; set; }
    }
}
