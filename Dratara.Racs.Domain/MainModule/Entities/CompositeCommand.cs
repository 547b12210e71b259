using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CompositeCommand : NamedEntityBase
    {
        public int CommunicationServerID { get; set; }
    }
}
