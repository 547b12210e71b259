/*
 * Sends block settings under function code 33 and returns the reply payload as text; the KeyB
 * class reuses this with code 34.
 */
using System.Text;

namespace Renrerex
{
    public class ReadMifareClassicBlockWithKeyA : Frame
    {
        public ReadMifareClassicBlockWithKeyA(string blockSettings)
            : base()
        {
            FunctionCode = 33;
            Data = cConvertFrame.GetBytes(blockSettings);
        }

        public ReadMifareClassicBlockWithKeyA(string blockSettings, byte deviceId)
            : this(blockSettings)
        {
            ID = deviceId;
        }

        public string GetBlock(byte[] recvFrame)
        {
            // Empty, OK and ERROR replies throw inside CheckFrame rather than return an empty
            // string.
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData))
                if (type == FrameType_t.e_FarmeData)
                    return cConvertFrame.GetString(Data);

            return string.Empty;
        }
    }
}
