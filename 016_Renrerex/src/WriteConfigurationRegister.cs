/*
 * Sends a configuration register string under function code 64 and checks for an OK reply.
 */
using System.Text;

namespace Renrerex
{
    public class WriteConfigurationRegister : Frame
    {
        public WriteConfigurationRegister(string ConfigRegister)
            : base()
        {
            FunctionCode = 64;
            // Each char maps to one byte of its code, with chars above 255 sent as 0.
            Data = cConvertFrame.GetBytes(ConfigRegister);
        }

        public WriteConfigurationRegister(string ConfigRegister, byte deviceId)
            : this(ConfigRegister)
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
