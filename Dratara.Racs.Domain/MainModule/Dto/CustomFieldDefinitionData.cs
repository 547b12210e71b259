/*
 * An imported custom field definition: its name and the values it offers.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class CustomFieldDefinitionData
    {
        public string Name { get; set; }

        public ICollection<CustomFieldDefinitionValueData> Values { get; set; }
    }
}
