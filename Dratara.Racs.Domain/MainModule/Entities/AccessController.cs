using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessController : NamedEntityBase
    {
        public string Address { get; set; }

        public int ChildrenCount { get; set; }

        /// <summary>
        /// The controller's kind as stored.
        /// </summary>
        public AccessControllerType Type { get; set; }

        public IAccessControllerType ControllerType
        {
            get { return new AccessControllerTypeInfo(Type); }
        }

        public bool Disable { get; set; }

        public bool IsInitialized { get; set; }

        public bool LastConfigurationEndedWithSuccess { get; set; }

        public int CapabilitiesID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessController Clone()
        {
            return CloneEntity<AccessController>();
        }

        public Network Network { get; set; }

        /// <summary>The name the tree captions and look-ups show (its name, as a network's).</summary>
        public string UserFriendlyName => Name;

        public string AddressWithPort { get; set; }

        public string CommunicationKey { get; set; }

        /// <summary>
        /// The network the controller is on: read as optional, stored as required (a network is not
        /// deleted while controllers are on it).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int? NetworkID { get; set; }

        /// <summary>
        /// The controller's physical module, as its details show it.
        /// </summary>
        public string PhysicalModule { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
