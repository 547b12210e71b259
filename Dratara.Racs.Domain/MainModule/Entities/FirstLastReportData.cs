namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A row of the attendance report of first entries and last exits.
    /// </summary>
    public class FirstLastReportData
    {
    }
}
