using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CustomFieldDefinition : NamedEntityBase
    {
        public int FieldType { get; set; }

        public string ScreenLabel { get; set; }

        public string ScreenToolTip { get; set; }

        public int TargetObjectCode { get; set; }

        public bool IsRequired { get; set; }

        public string DefaultValue { get; set; }

        public ICollection<object> Values { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public CustomFieldDefinition Clone()
        {
            return CloneEntity<CustomFieldDefinition>();
        }

        public string Value { get; set; }
    }
}
