/*
 * Sends page settings under function code 56 and returns the page data from the reply as text.
 */
using System.Text;

namespace Renrerex
{
    public class ReadMifareUltralightPage : Frame
    {
        public ReadMifareUltralightPage(string pageSettings)
            : base()
        {
            FunctionCode = 56;
            Data = cConvertFrame.GetBytes(pageSettings);
        }

        public ReadMifareUltralightPage(string pageSettings, byte deviceId)
            : this(pageSettings)
        {
            ID = deviceId;
        }

        public string GetPage(byte[] recvFrame)
        {
            // A reply without a data payload throws; an empty string comes back only for a null,
            // short or bad-checksum reply.
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData))
                if (type == FrameType_t.e_FarmeData)
                    return cConvertFrame.GetString(Data);

            return string.Empty;
        }
    }
}
