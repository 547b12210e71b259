namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The kind of licence. StandardLicense is another name of Standard. Unknown means that no
    /// licence is in force.
    /// </summary>
    public enum LicenseType
    {
        Lite = 0,
        Standard = 1,
        StandardLicense = Standard,
        Extended = 2,
        Trial = 4,
        Unknown = 255
    }
}
