/*
 * Sends a sector deletion string under function code 44 and expects an exact OK reply.
 */
using System.Text;

namespace Renrerex
{
    public class DeleteDrataraSecureSector : Frame
    {
        public DeleteDrataraSecureSector(string deleteSectorString)
            : base()
        {
            FunctionCode = 44;
            // A null string yields no payload, so the frame is sent with STX directly followed by
            // ETX.
            Data = cConvertFrame.GetBytes(deleteSectorString);
        }

        public DeleteDrataraSecureSector(string deleteSectorString, byte deviceId)
            : this(deleteSectorString)
        {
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
