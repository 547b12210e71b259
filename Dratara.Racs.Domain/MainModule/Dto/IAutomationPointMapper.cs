using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an automation point as imported into the object the importer stores.
    /// </summary>
    public interface IAutomationPointMapper
    {
        AutomationPoint Map(AutomationPointData automationPointData);
    }
}
