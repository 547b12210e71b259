/*
 * Builds a request that switches off output 0, 1 or 2, and accepts only a reply of type
 * e_FrameNon.
 */
namespace Renrerex
{
    public class DeactivateOutput : Frame
    {
        public DeactivateOutput(int outId)
        {

            // Any other outId leaves FunctionCode unassigned here.
            switch (outId)
            {
                case 0:
                    FunctionCode = 0xc0;
                    break;
                case 1:
                    FunctionCode = 0xd0;
                    break;
                case 2:
                    FunctionCode = 0xd4;
                    break;
            }
            // The off command carries no payload.
            this.Data = null;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FrameNon) && this.type == FrameType_t.e_FrameNon)
            {
                return true;
            }
            return false;
        }
    }
}
