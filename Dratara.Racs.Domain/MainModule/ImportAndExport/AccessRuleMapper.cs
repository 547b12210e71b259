using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access rule's values onto a new access rule.
    /// </summary>
    public class AccessRuleMapper : DataMapper<AccessRuleData, AccessRule>, IAccessRuleMapper
    {
    }
}
