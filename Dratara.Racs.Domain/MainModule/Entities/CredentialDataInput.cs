using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialDataInput : NamedEntityBase
    {
        public int? AccessControllerID { get; set; }

        public DeviceObject DeviceObject { get; set; }

        public string DeviceObjectName => DeviceObject?.DisplayName;

        public int? DeviceObjectID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public CredentialDataInput Clone()
        {
            return CloneEntity<CredentialDataInput>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        public int ChildrenCount { get; set; }
    }
}
