/*
 * Links an elevator system factor type, for one virtual controller, to a credential authentication
 * factor type, with a description, the factor value's length, whether that length is fixed, and a
 * FactorValueCompleteOrder.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ElevatorSystemFactorTypeMapping : EntityBase
    {
        public CredentialAuthenticationFactorType CredentialAuthenticationFactorType { get; set; }

        public int CredentialAuthenticationFactorTypeID { get; set; }

        /// <summary>
        /// Null while the navigation property is not loaded, whatever
        /// CredentialAuthenticationFactorTypeID holds; VirtualControllerName behaves the same way.
        /// </summary>
        public string CredentialAuthenticationFactorTypeName => CredentialAuthenticationFactorType?.Name;

        public string Description { get; set; }

        public int ElevatorSystemFactorTypeID { get; set; }

        public int FactorValueCompleteOrder { get; set; }

        public int FactorValueLength { get; set; }

        public bool FixedFactorValueLength { get; set; }

        public VirtualController VirtualController { get; set; }

        public string VirtualControllerName => VirtualController?.Name;

        public int VirtualControllerID { get; set; }
    }
}
