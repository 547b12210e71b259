/*
 * Three states, Current, Original and Stored, numbered 0 to 2.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ConcurrencyObjectState
    {
        Current,
        Original,
        Stored,
    }
}
