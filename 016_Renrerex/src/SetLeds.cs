/*
 * Builds a function-code 0xe8 request whose payload is a decimal LED value from 0 to 15, falling
 * back to "0", and accepts only an OK reply.
 */
using System;
using System.Text;

namespace Renrerex
{
    public class SetLeds : Frame
    {
        public SetLeds(string ledState)
        {
            FunctionCode = 0xe8;
            this.Data = cConvertFrame.GetBytes("0");

            if (ledState != null && ledState != string.Empty)
            {
                try
                {
                    // Parsed as decimal: "15" is kept, "16" is dropped, and "256" or "-1" overflow
                    // while non-digits fail to parse. Both errors are swallowed, leaving "0", and
                    // the original text is stored.
                    byte value = Convert.ToByte(ledState, 10);
                    if (value <= 15)
                    {
                        this.Data = cConvertFrame.GetBytes(ledState);
                    }
                }
                catch { }
            }
        }

        public SetLeds(string ledState, byte deviceID)
            : this(ledState)
        {
            this.ID = deviceID;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK) && this.type == FrameType_t.e_FrameOK)
            {
                return true;
            }
            return false;
        }
    }
}
