// The plainest working form of the security scenario execution report, which no file holds.
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The report of a security scenario's execution: the alarm as its header, the licence text as its footer, who made
    /// it and when, over the execution view it prints and the execution's data.
    /// </summary>
    public class SecurityScenarioExecutionReport : BaseXtraReport
    {
        public SecurityScenarioExecutionReport(string header, string footer, string createdBy, string dateText,
            SecurityScenarioExecutionReportData reportData, object printableComponent)
            : base(header, footer, createdBy, dateText)
        {
            DataSource = reportData;
            SetPrintableComponent(printableComponent);
        }
    }
}
