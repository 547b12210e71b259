using Dratara.Domain.Core;
namespace Dratara.Domain.Common.Entities
{
    public class Network : NamedEntityBase
    {
        public bool AutomaticallyChangeSeasonalTime { get; set; }

        public int ChildrenCount { get; set; }

        public int? CommunicationServerID { get; set; }

        public string CultureName { get; set; }

        public bool Disable { get; set; }

        public object TimeZone { get; set; }
    }
}
