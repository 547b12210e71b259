using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialAuthenticationFactorType : NamedEntityBase
    {
        /// <summary>
        /// The classes of factors (card technologies) the type takes.
        /// </summary>
        public ICollection<CredentialAuthenticationFactorClass> Classes { get; set; } = new List<CredentialAuthenticationFactorClass>();

        /// <summary>The name the factor type's list and details show.</summary>
        public string DisplayName => Name;

        public static string FactorClassesProperty { get; set; } = "FactorClasses";

        public int FormatCode { get; set; }

        /// <summary>The name of the type's format (its FormatCode) as the lists show it.</summary>
        public string FormatName => CredentialAuthenticationFactorFormats.All().FirstOrDefault(f => f.Code == FormatCode)?.DisplayName;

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
