/*
 * Builds a function-code 0x44 request carrying the settings text, and accepts only an OK reply.
 * One CheckAnswer overload first changes ID, then checks.
 */
using System.Text;

namespace Renrerex
{
    public class WriteReaderSettings : Frame
    {
        public WriteReaderSettings(string ReaderSettings)
        {
            this.FunctionCode = 0x44;
            this.Data = cConvertFrame.GetBytes(ReaderSettings);
        }

        /// <summary>
        /// Chains to the single-argument constructor so the payload is set before ID.
        /// </summary>
        public WriteReaderSettings(string ReaderSettings, byte deviceID)
            : this(ReaderSettings)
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

        /// <summary>
        /// Assigns newDeviceId before delegating, so the check runs under the new ID. The ID stays
        /// changed on this object even when the check fails.
        /// </summary>
        public bool CheckAnswer(byte[] recvFrame, byte newDeviceId)
        {
            this.ID = newDeviceId;
            return this.CheckAnswer(recvFrame);
        }
    }
}
