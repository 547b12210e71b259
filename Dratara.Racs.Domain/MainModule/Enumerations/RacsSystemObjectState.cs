/*
 * System object states; Full, the only member, is 0.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum RacsSystemObjectState
    {
        Full,
    }
}
