using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported automation point's values onto a new automation point.
    /// </summary>
    public class AutomationPointMapper : DataMapper<AutomationPointData, AutomationPoint>, IAutomationPointMapper
    {
    }
}
