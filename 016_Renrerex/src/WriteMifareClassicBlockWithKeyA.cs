/*
 * Sends block data under function code 35 and checks for an OK reply; the KeyB class reuses it
 * with code 36.
 */
using System.Text;

namespace Renrerex
{
    public class WriteMifareClassicBlockWithKeyA : Frame
    {
        public WriteMifareClassicBlockWithKeyA(string blockString)
            : base()
        {
            FunctionCode = 35;
            Data = cConvertFrame.GetBytes(blockString);
        }

        public WriteMifareClassicBlockWithKeyA(string blockString, byte deviceId)
            : this(blockString)
        {
            // Without this overload the device ID stays 0.
            ID = deviceId;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK))
                if (type == FrameType_t.e_FrameOK)
                    return true;

            return false;
        }
    }
}
