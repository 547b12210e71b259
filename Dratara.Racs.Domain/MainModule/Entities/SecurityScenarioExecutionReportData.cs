/*
 * The data a security scenario execution report holds: creation date, license and author texts,
 * and the scenario itself.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SecurityScenarioExecutionReportData
    {
        public string CreatedDateText { get; set; }

        public string LicenseInfoText { get; set; }

        public string ReportCreatedByText { get; set; }

        public SecurityScenario SecurityScenario { get; set; }
    }
}
