/*
 * Requests the card security level with function code 84 and returns the payload as text,
 * stripping one leading non-digit character.
 */
using System;
using System.Text;

namespace Renrerex
{
    public class ReadCardSecurityLevel : Frame
    {
        public ReadCardSecurityLevel()
            : base()
        {
            FunctionCode = 84;
        }

        public ReadCardSecurityLevel(byte deviceId)
            : this()
        {
            ID = deviceId;
        }

        public string GetSecurityLevel(byte[] recvFrame)
        {
            // An empty reply is accepted and gives an empty string; OK throws the wrong-frame
            // exception, ERROR the answer-error one.
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData, FrameType_t.e_FrameNon))
                if (type == FrameType_t.e_FarmeData)
                {
                    string securityLevel = cConvertFrame.GetString(Data);
                    if (securityLevel.Length > 0)
                        if (!Char.IsNumber(securityLevel, 0))
                            securityLevel = securityLevel.Substring(1);
                    return securityLevel;

                }

            return string.Empty;
        }
    }
}
