namespace Dratara.Infrastructure.Device.RSCP.Mifare
{
    /// <summary>
    /// The cipher of a MIFARE DESFire key. AES, KeyA and TripleDES are other names the
    /// configurations use.
    /// </summary>
    public enum MifareDesfireKeyType
    {
        Aes128 = 0,
        TdesNative = 3,
        Tdes = 4,
        Ktdes = 5,
        AES = Aes128,
        KeyA = Aes128,
        TripleDES = Tdes
    }
}
