/*
 * Requests function code 0x62 with no payload, and returns a valid data-type reply's data as a
 * string, otherwise an empty string.
 */
using System.Text;

namespace Renrerex
{
    public class PowerSypplyVbat : Frame
    {
        public PowerSypplyVbat()
        {
            this.FunctionCode = 0x62;
        }

        /// <summary>
        /// Runs the parameterless constructor first, then sets ID.
        /// </summary>
        public PowerSypplyVbat(byte deviceID)
            : this()
        {
            this.ID = deviceID;
        }

        public string GetPowerSupplyVbat(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && this.type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(this.Data);
            }
            return string.Empty;
        }
    }
}
