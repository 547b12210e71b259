using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Report
{
    /// <summary>
    /// Builds the visits report: a row a stored visit the criteria select, with its visitor.
    /// </summary>
    public interface IVisitsReportBuilder
    {
        IList<VisitReportViewData> Build(VisitsReportCriteria criteria);
    }
}
