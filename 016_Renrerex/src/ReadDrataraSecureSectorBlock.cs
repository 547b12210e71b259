/*
 * Sends a block number string under function code 37 and returns the block data from the reply as
 * text.
 */
using System.Text;

namespace Renrerex
{
    public class ReadDrataraSecureSectorBlock : Frame
    {
        public ReadDrataraSecureSectorBlock(string blockNumber)
            : base()
        {
            FunctionCode = 37;
            Data = cConvertFrame.GetBytes(blockNumber);
        }

        public ReadDrataraSecureSectorBlock(string blockNumber, byte deviceId)
            : this(blockNumber)
        {
            ID = deviceId;
        }

        public string GetBlock(byte[] recvFrame)
        {
            // Only a non-empty payload other than OK or ERROR is accepted; anything else throws.
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData))
                if (type == FrameType_t.e_FarmeData)
                    return cConvertFrame.GetString(Data);

            return string.Empty;
        }
    }
}
