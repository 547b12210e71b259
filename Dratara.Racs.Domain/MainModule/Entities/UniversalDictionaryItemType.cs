/*
 * Implicitly 0 to 2 in order. Items and comparers carry this as a short Type.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum UniversalDictionaryItemType
    {
        UserDepartment,
        UserPosition,
        VisitorCompany,
    }
}
