/*
 * Sends a card code under function code 81 and reports whether the device replied with an exact OK
 * payload.
 */
using System.Text;

namespace Renrerex
{
    public class CardCodeWrite : Frame
    {
        public CardCodeWrite(string cardCode)
            : base()
        {
            FunctionCode = 81;
            // Each character becomes one byte of its code; a null code leaves no payload.
            Data = cConvertFrame.GetBytes(cardCode);
        }

        public CardCodeWrite(string cardCode, byte deviceID)
            : this(cardCode)
        {
            ID = deviceID;
        }

        public bool CheckAnswer(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FrameOK))
                if (type == FrameType_t.e_FrameOK)
                    return true;

            return false;
        }
    }
}
