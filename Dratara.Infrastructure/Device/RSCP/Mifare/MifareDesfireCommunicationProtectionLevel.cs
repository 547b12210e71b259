namespace Dratara.Infrastructure.Device.RSCP.Mifare
{
    /// <summary>
    /// How a MIFARE DESFire card protects what it sends: in plain text, with a MAC, or enciphered.
    /// </summary>
    public enum MifareDesfireCommunicationProtectionLevel
    {
        Plain = 0,
        Maced = 1,
        Enciphered = 3,
        NotCipheredCommunication = Plain
    }
}
