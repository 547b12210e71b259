/*
 * Builds a function-code 0x64 request whose payload is a hex value from 0 to F, falling back to
 * "0", and accepts only an OK reply.
 */
using System;
using System.Text;

namespace Renrerex
{
    public class PowerSupplyService : Frame
    {
        public PowerSupplyService(string lineState)
        {
            FunctionCode = 0x64;
            this.Data = cConvertFrame.GetBytes("0");

            if (lineState != null && lineState != string.Empty)
            {
                try
                {
                    // Parsed as hex: "A" gives 10 and is kept, "1F" gives 31 and is dropped, and
                    // non-hex or overflowing text throws and is swallowed, so "0" remains. The
                    // original string is stored, not the parsed byte.
                    byte value = Convert.ToByte(lineState, 16);
                    if (value <= 15)
                    {
                        this.Data = cConvertFrame.GetBytes(lineState);
                    }
                }
                catch { }
            }
        }

        public PowerSupplyService(string lineState, byte deviceID)
            : this(lineState)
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
