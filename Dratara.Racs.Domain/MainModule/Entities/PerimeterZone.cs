using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PerimeterZone : NamedEntityBase
    {
        /// <summary>
        /// The communication server the zone belongs to.
        /// </summary>
        public int CommunicationServerID { get; set; }

        public int? KeypadShortcut { get; set; }

        public string LcdMessage { get; set; }

        public byte State { get; set; }
    }
}
