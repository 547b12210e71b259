namespace Dratara.Racs.Infrastructure.Import.PRMaster.Common
{
    /// <summary>
    /// A user's fingerprint template, linked to the user by GUID.
    /// </summary>
    public class PRMasterFingerprintTemplate
    {
        public string UserGUID { get; set; }

        public string FingerprintTemplate { get; set; }

        public int FingerIdx { get; set; }
    }
}
