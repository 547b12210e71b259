/*
 * Two object kinds, numbered 0 and 1 by their order of declaration.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum CommonSystemObjects
    {
        AccessUserPerson,
        AssetReturnControlZoneExceptionPersons,
    }
}
