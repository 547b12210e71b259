/*
 * Tells person holders (0) apart from asset holders (1).
 */
namespace SeldeVia.Client
{
    public enum RacsCredentialHolderType
    {
        Person = 0,
        Asset = 1
    }
}
