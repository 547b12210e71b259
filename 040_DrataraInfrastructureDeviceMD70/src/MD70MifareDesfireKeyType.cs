namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    /// Lacks the localizing converter, so the editor shows raw member names; values are explicit.
    /// </summary>
    public enum MD70MifareDesfireKeyType
    {
        TdesNative = 3,     //Triple Data Encryption Standard
        Tdes = 4,           //Triple Data Encryption Standard
        Ktdes = 5,
        Aes128 = 0,         //128 bit Advanced Encryption Standard
    }
}
