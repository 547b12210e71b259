/*
 * Sends a security level string under function code 83 and checks for an OK reply.
 */
using System.Text;

namespace Renrerex
{
    public class CardSecurityLevelWrite : Frame
    {
        public CardSecurityLevelWrite(string securityLevel)
            : base()
        {
            FunctionCode = 83;
            Data = cConvertFrame.GetBytes(securityLevel);
        }

        /// <summary>
        /// The first argument becomes the payload just as in the one-argument constructor; without
        /// this overload the device ID stays 0.
        /// </summary>
        public CardSecurityLevelWrite(string cardCode, byte deviceID)
            : this(cardCode)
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
