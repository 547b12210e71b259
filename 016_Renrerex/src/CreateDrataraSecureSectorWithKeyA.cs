/*
 * Sends a sector string under function code 42 and checks for an OK reply; the KeyB class derives
 * from it.
 */
using System.Text;

namespace Renrerex
{
    public class CreateDrataraSecureSectorWithKeyA : Frame
    {
        public CreateDrataraSecureSectorWithKeyA(string sectorString)
            : base()
        {
            FunctionCode = 42;
            Data = cConvertFrame.GetBytes(sectorString);
        }

        public CreateDrataraSecureSectorWithKeyA(string sectorString, byte deviceId)
            : this(sectorString)
        {
            ID = deviceId;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            // False means only a null, too short or bad-checksum reply; other failures throw from
            // CheckFrame.
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK))
                if (type == FrameType_t.e_FrameOK)
                    return true;

            return false;
        }
    }
}
