/*
 * Builds a request that switches on output 0, 1 or 2 with the activation time as ASCII bytes, and
 * accepts only a data-type reply.
 */
using System.Text;

namespace Renrerex
{
    public class ActivateOutput : Frame
    {
        public ActivateOutput(int outId, string activateTime)
        {
           
            // Any outId other than 0, 1 or 2 leaves FunctionCode as Frame left it.
            switch (outId)
            {
                case 0: FunctionCode = 0xc1;
                    break;
                case 1: FunctionCode = 0xd1;
                    break;
                case 2: FunctionCode = 0xd5;
                    break;
            }
            ASCIIEncoding encoder = new ASCIIEncoding();
            this.Data = encoder.GetBytes(activateTime);
        }

        public bool CheckAnswer(byte[] recvFrame)
        {            
            // True only when CheckFrame succeeds and the type it leaves is e_FarmeData.
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && this.type == FrameType_t.e_FarmeData)
            {
                return true;
            }
            return false;
        }
    }
}
