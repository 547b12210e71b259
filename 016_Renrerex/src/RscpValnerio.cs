/*
 * Sends the given frame text as payload under function code 0x50, and returns a valid data-type
 * reply's data as a string, otherwise an empty string.
 */
using System.Text;

namespace Renrerex
{
    public class RscpValnerio : Frame
    {
        public RscpValnerio(string frame)
        {
            this.FunctionCode = 0x50;
            this.Data = cConvertFrame.GetBytes(frame);
        }

        /// <summary>
        /// Chains to the single-argument constructor so the payload is set before ID.
        /// </summary>
        public RscpValnerio(string frame, byte deviceID)
            : this(frame)
        {
            this.ID = deviceID;
        }

        public string GetRscpFrame(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && this.type == FrameType_t.e_FarmeData)
            {                
                return cConvertFrame.GetString(this.Data);
            }
            return string.Empty;
        }
    }
}
