using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class CustomFieldDefinitionValueData
    {
        public string Value { get; set; }

        /// <summary>
        /// A value the field offers, as the definition stores it.
        /// </summary>
        public CustomFieldDefinitionValue Map()
        {
            return new CustomFieldDefinitionValue { Value = Value };
        }
    }
}
