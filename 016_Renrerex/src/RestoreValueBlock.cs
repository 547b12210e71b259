/*
 * Sends a value block string under function code 246 and checks for an OK reply.
 */
using System.Text;

namespace Renrerex
{
    public class RestoreValueBlock : Frame
    {
        public RestoreValueBlock(string valueBlockString)
            : base()
        {
            FunctionCode = 246;
            Data = cConvertFrame.GetBytes(valueBlockString);
        }

        public RestoreValueBlock(string valueBlockString, byte deviceId)
            : this(valueBlockString)
        {
            ID = deviceId;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            // True only for an exact OK payload; an ERROR reply throws the answer-error exception.
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK))
                if (type == FrameType_t.e_FrameOK)
                    return true;

            return false;
        }
    }
}
