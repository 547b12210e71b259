using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VisitZone : NamedEntityBase
    {
        /// <summary>
        /// The communication server the zone belongs to.
        /// </summary>
        public int CommunicationServerID { get; set; }


    }
}
