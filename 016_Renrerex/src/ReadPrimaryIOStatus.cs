/*
 * Requests primary I/O status with function code 0xe0, decoding a valid data reply as ASCII and
 * returning an empty string otherwise.
 */
using System.Text;

namespace Renrerex
{
    public class ReadPrimaryIOStatus : Frame
    {
        public ReadPrimaryIOStatus()
        {
            FunctionCode = 0xe0;           
        }

        public string GetIOStatus(byte[] recvFrame)
        {
            if (CheckFrame(recvFrame, FrameType_t.e_FarmeData) && this.type == FrameType_t.e_FarmeData)
            {
                // Decodes with ASCIIEncoding instead of cConvertFrame, so bytes above 127 come
                // back as '?'.
                ASCIIEncoding encoder = new ASCIIEncoding();
                return encoder.GetString(this.Data);
            }
            return string.Empty;
        }
    }
}
