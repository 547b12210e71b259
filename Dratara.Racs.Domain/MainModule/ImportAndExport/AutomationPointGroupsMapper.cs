using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported automation point groups's values onto a new automation point groups.
    /// </summary>
    public class AutomationPointGroupsMapper : DataMapper<AutomationPointGroupData, AutomationPointGroup>, IAutomationPointGroupsMapper
    {
    }
}
