/*
 * An imported CCTV device, known only by its name.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class CctvDeviceData
    {
        public string Name { get; set; }
    }
}
