/*
 * An asset type identified only by its name string.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssetTypeData
    {
        public string Name { get; set; }
    }
}
