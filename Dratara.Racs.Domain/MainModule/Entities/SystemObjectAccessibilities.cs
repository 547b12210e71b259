/*
 * AccessAllowed is the only member and is 0, so default values equal it.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectAccessibilities
    {
        AccessAllowed,
    }
}
