/*
 * Add is 0, Remove 1 and Update 2; transaction and view rows hold it.
 */
namespace Dratara.Domain.Core.Entities
{
    public enum OperationType
    {
        Add,
        Remove,
        Update,
    }
}
