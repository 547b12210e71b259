/*
 * Requests the device's signature with payload-free function code 225 and returns the reply
 * payload as text, each byte mapped to the char of that code.
 */
using System.Text;

namespace Renrerex
{
    public class ReadSygnature : Frame
    {
        public ReadSygnature()
            : base()
        {
            FunctionCode = 225;
        }

        public ReadSygnature(byte deviceId)
            : this()
        {
            ID = deviceId;
        }

        public string GetSygnature(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData))
                if (type == FrameType_t.e_FarmeData)
                    return cConvertFrame.GetString(Data);

            return string.Empty;
        }
    }
}
