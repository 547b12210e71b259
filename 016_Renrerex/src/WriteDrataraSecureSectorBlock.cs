/*
 * Sends a block string under function code 45 and reports whether the device answered with an
 * exact OK payload.
 */
using System.Text;

namespace Renrerex
{
    public class WriteDrataraSecureSectorBlock : Frame
    {
        public WriteDrataraSecureSectorBlock(string blockString)
            : base()
        {
            FunctionCode = 45;
            Data = cConvertFrame.GetBytes(blockString);
        }

        public WriteDrataraSecureSectorBlock(string blockString, byte deviceId)
            : this(blockString)
        {
            ID = deviceId;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            // A data or empty reply throws the wrong-frame exception instead of returning false.
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK))
                if (type == FrameType_t.e_FrameOK)
                    return true;

            return false;
        }
    }
}
