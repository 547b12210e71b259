/*
 * Reuses the KeyA frame and answer check, replacing code 42 with 43 after the base constructor has
 * stored the payload.
 */
namespace Renrerex
{
    public class CreateDrataraSecureSectorWithKeyB : CreateDrataraSecureSectorWithKeyA
    {
        public CreateDrataraSecureSectorWithKeyB(string sectorString)
            :base(sectorString)
        {
            FunctionCode = 43;
        }

        public CreateDrataraSecureSectorWithKeyB(string sectorString, byte deviceId)
            : this(sectorString)
        {
            ID = deviceId;
        }
    }
}
