/*
 * Grants an asset access rights by name, with an enable flag.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessUserAssetAccessRightsData
    {
        public string AccessRightsName { get; set; }

        public bool Enable { get; set; }
    }
}
