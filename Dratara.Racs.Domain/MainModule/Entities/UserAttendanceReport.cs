namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A user's attendance report.
    /// </summary>
    public class UserAttendanceReport
    {
    }
}
