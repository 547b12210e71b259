/*
 * Imported network, identified only by its name.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class NetworkData
    {
        public string Name { get; set; }
    }
}
