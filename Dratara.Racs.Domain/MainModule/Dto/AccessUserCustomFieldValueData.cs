using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessUserCustomFieldValueData
    {
        public string CustomFieldDefinitionName { get; set; }

        public int DefinitionID { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// The person's value of the field; the importer sets the field's definition.
        /// </summary>
        public AccessUserCustomFieldValue Map()
        {
            return new AccessUserCustomFieldValue { DefinitionID = DefinitionID, Value = Value };
        }
    }
}
