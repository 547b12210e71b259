namespace Dratara.Racs.Application.Services.Report
{
    /// <summary>
    /// Builds the visits report; the application registers it, and no caller resolves or calls it yet.
    /// </summary>
    public interface IVisitsReportBuilder
    {
    }
}
