/*
 * Three types, Current, Orginal and Stored, numbered 0 to 2.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ConcurrencyTypes
    {
        Current,
        Orginal,
        Stored,
    }
}
