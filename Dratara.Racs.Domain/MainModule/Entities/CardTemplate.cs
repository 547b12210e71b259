using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A layout users' cards are printed with: the designer's template, in portrait or landscape.
    /// </summary>
    public class CardTemplate : NamedEntityBase
    {
        public bool VerticalOrientation { get; set; }

        public byte[] Template { get; set; }
    }
}
