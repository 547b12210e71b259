/*
 * Four states numbered 0 to 3; here DeletedByAnotherUser is 0, not the 4 that DataState uses.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ConcurrentState
    {
        DeletedByAnotherUser,
        First,
        Second,
        Third,
    }
}
