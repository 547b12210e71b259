namespace Dratara.Infrastructure.Device.RSCP.Mifare
{
    /// <summary>
    /// The cipher of a MIFARE DESFire key. AES, KeyA and TripleDES are other names the
    /// configurations use; TripleDES is the three-key triple DES, the one whose key is 24 bytes
    /// long (the others' 16-byte keys are padded to 24 bytes when written to a terminal).
    /// </summary>
    public enum MifareDesfireKeyType
    {
        Aes128 = 0,
        TdesNative = 3,
        Tdes = 4,
        Ktdes = 5,
        AES = Aes128,
        KeyA = Aes128,
        TripleDES = Ktdes
    }
}
