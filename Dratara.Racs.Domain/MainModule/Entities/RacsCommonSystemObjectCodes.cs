/*
 * Codes of common system objects, numbered 0 to 2 by order.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RacsCommonSystemObjectCodes
    {
        AccessUserAsset,
        AssetReturnControlZoneAccessUserAsset,
        CredentialAuthenticationFactorType,
    }
}
