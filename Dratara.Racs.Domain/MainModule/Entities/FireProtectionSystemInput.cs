using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemInput : NamedEntityBase, IFireProtectionSystemObjectListViewModel
    {
        /// <summary>
        /// The zone of the fire protection system the input is in; none while unassigned.
        /// </summary>
        public int? FireProtectionSystemZoneID { get; set; }



        public string FpsObjectID { get; set; }

        public string FpsObjectName { get; set; }

        /// <summary>The input's zone, as the tree and the inputs list read it.</summary>
        public int? RacsFpsZoneID => FireProtectionSystemZoneID;

        public byte SynchronizationState { get; set; }

        /// <summary>The name the tree captions and look-ups show (its name, as a network's).</summary>
        public string UserFriendlyName => Name;

        public string VendorMessage { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
