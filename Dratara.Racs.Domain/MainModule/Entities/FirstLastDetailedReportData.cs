namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A row of the detailed attendance report of first entries and last exits.
    /// </summary>
    public class FirstLastDetailedReportData
    {
    }
}
