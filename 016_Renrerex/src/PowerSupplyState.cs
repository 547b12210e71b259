/*
 * Sends function code 0x60 with the flagId text as payload, and returns the reply's data as a
 * string, or an empty string when the reply is not a valid data frame.
 */
using System.Text;

namespace Renrerex
{
    public class PowerSupplyState : Frame
    {
        public PowerSupplyState(string flagId)
        {
            this.FunctionCode = 0x60;
            this.Data = cConvertFrame.GetBytes(flagId);
        }

        public PowerSupplyState(string flagId, byte deviceID)
            : this(flagId)
        {
            this.ID = deviceID;          
        }

        public string GetPowerSupplyState(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && this.type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(this.Data);
            }
            return string.Empty;
        }
    }
}
