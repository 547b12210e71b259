using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported custom field definition's values onto a new custom field definition.
    /// </summary>
    public class CustomFieldDefinitionMapper : DataMapper<CustomFieldDefinitionData, CustomFieldDefinition>, ICustomFieldDefinitionMapper
    {
    }
}
