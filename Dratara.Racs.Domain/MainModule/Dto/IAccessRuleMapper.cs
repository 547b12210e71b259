using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an access rule as imported into the object the importer stores.
    /// </summary>
    public interface IAccessRuleMapper
    {
        AccessRule Map(AccessRuleData accessRuleData);
    }
}
