/*
 * Requests the card buffer with payload-free function code 161 and returns the reply payload as
 * text, either whole or as a card number.
 */
using System;
using System.Text;

namespace Renrerex
{
    public class ReadCardBuffer : Frame
    {
        public ReadCardBuffer()
            : base()
        {
            FunctionCode = 161;
        }

        public ReadCardBuffer(byte deviceId)
            : this()
        {
            ID = deviceId;
        }

        public string GetCardBuffer(byte[] recvFrame)
        {
            // A reply with no payload is accepted and yields an empty string instead of throwing.
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData, FrameType_t.e_FrameNon))
                if (type == FrameType_t.e_FarmeData)
                    return cConvertFrame.GetString(Data);

            return string.Empty;
        }

        public string GetCardNumber(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData, FrameType_t.e_FrameNon))
                if (type == FrameType_t.e_FarmeData)
                {
                    string Card = cConvertFrame.GetString(Data);
                    // Drops one leading non-digit character, e.g., "A1234" gives "1234" and "AB12"
                    // gives "B12".
                    if (Card.Length > 0)
                        if (!Char.IsNumber(Card, 0))
                            Card = Card.Substring(1);
                    return Card;

                }

            return string.Empty;
        }

    }
}
