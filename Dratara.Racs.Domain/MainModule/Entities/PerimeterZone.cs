using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PerimeterZone : NamedEntityBase
    {
        public int? KeypadShortcut { get; set; }

        public string LcdMessage { get; set; }

        public byte State { get; set; }
    }
}
