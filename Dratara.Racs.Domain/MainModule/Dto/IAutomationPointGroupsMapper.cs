using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a group of automation points as imported into the object the importer stores.
    /// </summary>
    public interface IAutomationPointGroupsMapper
    {
        AutomationPointGroup Map(AutomationPointGroupData automationPointGroupData);
    }
}
