/*
 * Its only mode, Off, is 0, the enum's default value.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RcpIdGenerationMode
    {
        Off,
    }
}
