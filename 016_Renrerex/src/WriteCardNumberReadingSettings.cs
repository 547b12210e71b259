/*
 * Sends card number reading settings under function code 66 and checks for an OK reply.
 */
using System.Text;

namespace Renrerex
{
    public class WriteCardNumberReadingSettings : Frame
    {
        public WriteCardNumberReadingSettings(string CardNumberSettings)
            : base()
        {
            FunctionCode = 66;
            Data = cConvertFrame.GetBytes(CardNumberSettings);
        }

        public WriteCardNumberReadingSettings(string CardNumberSettings, byte deviceId)
            : this(CardNumberSettings)
        {
            ID = deviceId;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            // False means only a missing, short or bad-checksum reply; an ERROR answer throws.
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK))
                if (type == FrameType_t.e_FrameOK)
                    return true;

            return false;
        }
    }
}
