/*
 * Builds a payload-free command with function code 82; CheckAnswer is true only for a valid reply
 * whose payload is exactly OK.
 */
namespace Renrerex
{
    public class CardFormat : Frame
    {
        public CardFormat()
            : base()
        {
            FunctionCode = 82;
        }

        public CardFormat(byte deviceID)
            : this()
        {
            ID = deviceID;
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
