/*
 * Requests the card number reading settings with function code 67 and returns the reply payload as
 * text, one char per byte.
 */
using System.Text;

namespace Renrerex
{
    public class ReadCardNumberReadingSettings : Frame
    {
        public ReadCardNumberReadingSettings()
            : base()
        {
            FunctionCode = 67;
        }

        public ReadCardNumberReadingSettings(byte deviceID)
            : this()
        {
            ID = deviceID;
        }

        public string GetCardNumberReadingSettings(byte[] recvFrame)
        {
            // Only a data payload is accepted; an empty, OK or ERROR reply throws.
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData))
                if (type == FrameType_t.e_FarmeData)
                    return cConvertFrame.GetString(Data);

             return string.Empty;
        }
    }
}
