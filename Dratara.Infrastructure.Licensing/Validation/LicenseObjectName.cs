namespace Dratara.Infrastructure.Licensing.Validation
{
    /// <summary>
    /// The kinds of object whose number a licence limits.
    /// </summary>
    public enum LicenseObjectName
    {
        AccessCredential
    }
}
