/*
 * Active is 0 and Inactive 1, by declared order.
 */
namespace Dratara.Domain.Core.Enumerations
{
    public enum AlarmSystemOutputState
    {
        Active,
        Inactive,
    }
}
