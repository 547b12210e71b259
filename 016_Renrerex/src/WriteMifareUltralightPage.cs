/*
 * Sends page data under function code 57 and checks for an OK reply.
 */
using System.Text;

namespace Renrerex
{
    public class WriteMifareUltralightPage : Frame
    {
        public WriteMifareUltralightPage(string pageSettings)
            : base()
        {
            FunctionCode = 57;
            Data = cConvertFrame.GetBytes(pageSettings);
        }

        public WriteMifareUltralightPage(string pageSettings, byte deviceId)
            : this(pageSettings)
        {
            ID = deviceId;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            // An ERROR reply throws the answer-error exception, so false only means a missing,
            // short or bad-checksum frame.
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK))
                if (type == FrameType_t.e_FrameOK)
                    return true;

            return false;
        }
    }
}
