/*
 * A named directory-service attribute, optionally tied to a custom field definition or a
 * RacsAttributeCode.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DirectoryServiceAttribute : NamedEntityBase
    {
        public string AttributeName { get; set; }

        public int? CustomFieldDefinitionID { get; set; }

        public byte? RacsAttributeCode { get; set; }
    }
}
