using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRights : NamedEntityBase
    {
        public object Accompaniment { get; set; }

        public DateTime? ActivationTime { get; set; }

        public bool Enable { get; set; }

        public DateTime? ExpiryTime { get; set; }

        public int? FunctionCode { get; set; }

        /// <summary>
        /// The name of the function FunctionCode names, from the function catalogue: the access rights service names it
        /// as it reads the rights, for the rights lists.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string FunctionDisplayName { get; set; }

        public FunctionGroup FunctionGroup { get; set; }

        public string FunctionGroupDisplayName => FunctionGroup?.DisplayName;

        /// <summary>What the rights lists show as the rights' function: the function, else the function group.</summary>
        public string FunctionOrFunctionGroupDisplayName => FunctionDisplayName ?? FunctionGroupDisplayName;

        public int? FunctionGroupID { get; set; }

        public bool IncludeAllAuthorizations { get; set; }

        public bool IncludeAuthorizationForAllAccessPoints { get; set; }

        public bool IncludeAuthorizationForAllFunctionParameters { get; set; }

        public bool IsBasic { get; set; }

        public byte State { get; set; }

        public byte Target { get; set; }

        public byte Type { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessRights Clone()
        {
            return CloneEntity<AccessRights>();
        }

        public ICollection<FunctionRuleDefinition> RuleDefinitions { get; set; } = new List<FunctionRuleDefinition>();
    }
}
