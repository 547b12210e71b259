/*
 * Three states, Current, Orginal and Stored, numbered 0 to 2.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ConcurrencyModelAppliedStates
    {
        Current,
        Orginal,
        Stored,
    }
}
