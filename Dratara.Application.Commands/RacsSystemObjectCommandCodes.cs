namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class RacsSystemObjectCommandCodes
    {
        public const short EditAccessUserAsset = 5047;

        public const short RemoveAssignAssociationOrganizationAccessUserAsset = 5048;

        public const short RemoveAssignAssociationOrganizationCredentialAuthenticationFactorType = 5049;
    }
}
