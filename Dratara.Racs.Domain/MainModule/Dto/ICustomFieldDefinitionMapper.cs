using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a custom field definition as imported into the object the importer stores.
    /// </summary>
    public interface ICustomFieldDefinitionMapper
    {
        CustomFieldDefinition Map(CustomFieldDefinitionData customFieldDefinitionData);
    }
}
