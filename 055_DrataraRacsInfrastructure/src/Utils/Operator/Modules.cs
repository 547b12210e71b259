namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's command code of the attendance zone and fingerprint device imports.
    /// </summary>
    public enum Modules : short
    {
        MasterDataBasic = 104
    }
}
