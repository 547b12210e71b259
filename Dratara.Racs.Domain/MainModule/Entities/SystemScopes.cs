/*
 * Global is 0 and therefore the default; PartialConfigurationDump is 1.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemScopes
    {
        Global,
        PartialConfigurationDump,
    }
}
