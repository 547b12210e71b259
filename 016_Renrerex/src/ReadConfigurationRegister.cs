/*
 * Requests the configuration register with function code 65 and returns the reply payload as text;
 * an empty string means a null, short or bad-checksum reply.
 */
using System.Text;

namespace Renrerex
{
    public class ReadConfigurationRegister : Frame
    {
        public ReadConfigurationRegister()
            : base()
        {
            FunctionCode = 65;
        }

        public ReadConfigurationRegister(byte deviceId)
            : this()
        {
            ID = deviceId;
        }

        public string GetConfigurationRegister(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData))
                if (type == FrameType_t.e_FarmeData)
                    return cConvertFrame.GetString(Data);

             return string.Empty;
        }
    }
}
