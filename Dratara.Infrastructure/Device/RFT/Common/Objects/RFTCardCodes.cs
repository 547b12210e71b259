namespace Dratara.Infrastructure.Device.RFT.Common.Objects
{
    /// <summary>
    /// The codes of the card held to the reader; UidHex is the UID as hex bytes separated by
    /// spaces, e.g. "00 1A 2B".
    /// </summary>
    public class RFTCardCodes
    {
        public string UidHex { get; set; }
    }
}
