/*
 * Requests function code 0x61 with no payload, and returns a valid data-type reply's data as a
 * string, otherwise an empty string.
 */
using System.Text;

namespace Renrerex
{
    public class PowerSypplyVout : Frame
    {
        public PowerSypplyVout()
        {
            this.FunctionCode = 0x61;
        }

        /// <summary>
        /// Runs the parameterless constructor first, then sets ID.
        /// </summary>
        public PowerSypplyVout(byte deviceID)
            : this()
        {
            this.ID = deviceID;
        }

        public string GetPowerSupplyVout(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && this.type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(this.Data);
            }
            return string.Empty;
        }
    }
}
