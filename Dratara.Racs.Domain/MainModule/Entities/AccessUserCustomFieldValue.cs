using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserCustomFieldValue
    {
        public int ID { get; set; }

        public int DefinitionID { get; set; }

        public int PersonID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessUserCustomFieldValue Clone()
        {
            return (AccessUserCustomFieldValue)MemberwiseClone();
        }

        public AccessUserPerson Person { get; set; }

        public int UpdateBy { get; set; }

        public string Value { get; set; }

        public CustomFieldDefinition CustomFieldDefinition { get; set; }
    }
}
