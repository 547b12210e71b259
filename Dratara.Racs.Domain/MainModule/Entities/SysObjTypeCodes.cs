namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SysObjTypeCodes
    {
        AttendanceZone,
        AuthenticationPolicy,
    }
}
