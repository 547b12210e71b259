/*
 * Two term identifiers: AttendanceZone_EPs is 0 and DoorAccess is 1.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum LanguageTermsID
    {
        AttendanceZone_EPs,
        DoorAccess,
    }
}
