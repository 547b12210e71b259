/*
 * Requests function code 0x63 with no payload, and returns a valid data-type reply's data as a
 * string, otherwise an empty string.
 */
using System.Text;

namespace Renrerex
{
    public class PowerSypplyVbatCharging : Frame
    {
        public PowerSypplyVbatCharging()
        {
            this.FunctionCode = 0x63;
        }

        /// <summary>
        /// Chains to the parameterless constructor, then overrides ID.
        /// </summary>
        public PowerSypplyVbatCharging(byte deviceID)
            : this()
        {
            this.ID = deviceID;
        }

        public string GetPowerSupplyVbatCharging(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && this.type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(this.Data);
            }
            return string.Empty;
        }
    }
}
