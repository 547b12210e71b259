using System.Linq;
using Dratara.Domain.Common.Enumeration;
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

        public int TimeZone { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>The name the controller wizard's network choice shows (its name, as an access point's).</summary>
        public string UserFriendlyName => Name;

        /// <summary>
        /// True when the controllers can change to and from summer time on their own in the
        /// network's time zone.
        /// </summary>
        public bool FormatTimeChangeAlgorithmIsAvailable()
        {
            var timeZone = TimeZoneExtensions.TimeZones().FirstOrDefault(zone => zone.TimeZone == TimeZone);
            return timeZone != null && timeZone.AutomaticallyChangeSeasonalIsAvailable;
        }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Network Clone()
        {
            return CloneEntity<Network>();
        }
    }
}
