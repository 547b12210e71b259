/*
 * A one-member enum whose only value, List, is 0.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum CommandPermissionTypes
    {
        List,
    }
}
