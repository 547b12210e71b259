/*
 * Key codes valued 0 to 7 in declared order, F1 0, STAR 7.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum KeyCodes
    {
        F1,
        F2,
        F3,
        F4,
        HASH,
        LEFT,
        RIGHT,
        STAR,
    }
}
