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

        public ICollection<object> Values { get; set; }
    }
}
