/*
 * An imported fingerprint device, carried by its name alone.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class FingerprintDeviceData
    {
        public string Name { get; set; }
    }
}
