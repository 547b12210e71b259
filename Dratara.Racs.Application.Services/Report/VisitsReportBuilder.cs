namespace Dratara.Racs.Application.Services.Report
{
    public class VisitsReportBuilder : IVisitsReportBuilder
    {
    }
}
