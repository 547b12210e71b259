namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's TimeAttendanceMode: the access-control object of the same name.
    /// </summary>
    public class TimeAttendanceMode : Dratara.Racs.Domain.MainModule.Entities.TimeAttendanceMode
    {
    }
}
