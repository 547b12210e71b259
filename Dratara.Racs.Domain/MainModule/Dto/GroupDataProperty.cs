/*
 * Group properties an import may copy; None is an alias of All, value 0.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public enum GroupDataProperty
    {
        All,
        AssignedRights,
        Description,
        DirectoryServiceGuid,
        Name,
        ParentName,
        None = All,
    }
}
