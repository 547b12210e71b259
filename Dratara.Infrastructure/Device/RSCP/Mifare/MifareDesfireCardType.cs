namespace Dratara.Infrastructure.Device.RSCP.Mifare
{
    /// <summary>
    /// What a reader takes as the card number of a MIFARE DESFire card: nothing, its serial number,
    /// or a number stored in the card's memory (in an application, AID).
    /// </summary>
    public enum MifareDesfireCardType
    {
        Non,
        Ssn,
        Msn,
        AID = Msn
    }
}
