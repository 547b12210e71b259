/*
 * Credential is 0 and therefore the default; PinPad is 1.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum TerminalKind
    {
        Credential,
        PinPad,
    }
}
