using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialAuthenticationFactorType : NamedEntityBase
    {
        /// <summary>
        /// The classes of factors (card technologies) the type takes.
        /// </summary>
        public ICollection<CredentialAuthenticationFactorClass> Classes { get; set; } = new List<CredentialAuthenticationFactorClass>();

        public string DisplayName { get; set; }

        public static string FactorClassesProperty { get; set; } = "FactorClasses";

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
