/*
 * Three states, Current, Original and Stored, numbered 0 to 2.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ConcurrencyCollectionState
    {
        Current,
        Original,
        Stored,
    }
}
