/*
 * GalaxyDevice, IntegraDevice and OcrReaderDevice are implicitly 0, 1 and 2.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum TypeCodes
    {
        GalaxyDevice,
        IntegraDevice,
        OcrReaderDevice,
    }
}
