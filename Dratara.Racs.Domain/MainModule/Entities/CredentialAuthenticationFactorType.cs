using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialAuthenticationFactorType : NamedEntityBase
    {
        public object Classes { get; set; }

        public string DisplayName { get; set; }

        public static string FactorClassesProperty { get; set; }

        public int FormatCode { get; set; }

        public string FormatName { get; set; }

        public bool IsInBuild { get; set; }

        public short Type { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public CredentialAuthenticationFactorType Clone()
        {
            return CloneEntity<CredentialAuthenticationFactorType>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
