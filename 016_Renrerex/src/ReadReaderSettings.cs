/*
 * Requests reader settings with function code 0x45, and returns a valid data-type reply's data as
 * a string, otherwise an empty string.
 */
using System.Text;

namespace Renrerex
{
    public class ReadReaderSettings : Frame
    {
        public ReadReaderSettings()
        {
            this.FunctionCode = 0x45;
        }

        /// <summary>
        /// Runs the parameterless constructor first, then sets ID.
        /// </summary>
        public ReadReaderSettings(byte deviceID)
            : this()
        {
            this.ID = deviceID;
        }

        public string GetReaderSettings(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && this.type == FrameType_t.e_FarmeData)
            {
                return cConvertFrame.GetString(this.Data);
            }
            return string.Empty;
        }
    }
}
