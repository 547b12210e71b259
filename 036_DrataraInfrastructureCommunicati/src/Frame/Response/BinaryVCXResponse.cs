/*
 * Wraps a binary device response. ParseResponseBytes receives the raw bytes, keeps them, and sets
 * a validity flag from a length check, a fixed three-byte marker and two checksums. It then copies
 * the 16 bytes after the header as the IV. Response returns a fresh copy of everything from offset
 * 32.
 */
using System;
using System.Linq;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Base;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Frame;
using Dratara.Infrastructure.Communication.VCX.Utils;

namespace Dratara.Infrastructure.Communication.VCX.Frame.Response
{
    public class BinaryVCXResponse : VCXResponse
    {
        byte[] _response;
        private DateTime _fileCreationDate;
        private bool _isValid;
        private byte[] _iv;

        public BinaryVCXResponse(VCXResponseFrame responseFrame) : base(responseFrame)
        {
        }

        private bool ValidateFileType()
        {
            return _response[0] == 0x4F && _response[1] == 0x53 && _response[2] == 0x53;
        }

        private bool ValidateVersion()
        {
            return _response[0] == 0x00 && _response[1] == 0x01;
        }

        private bool ValidateHeaderChecksum()
        {
            int checkSum = 0;
            // Sums every byte from offset 4 to the end as an int, and only the low 8 bits are
            // compared with the checksum byte at offset 3; for example, a sum of 300 must match
            // 44.
            foreach (var b in _response.Skip(4))
            {
                checkSum += b;
            }
            return _response[3] == checkSum % 256;
        }

        private bool ValidatePayloadChecksum()
        {
            // The 16-bit value at offsets 4–5, read in machine byte order, must equal the CRC over
            // everything from offset 16, which covers the IV and the payload.
            return BitConverter.ToUInt16(_response, 4) == ModbusCRC16.Calculate(_response.Skip(16).ToArray());
        }

        private void GetFileCreationDate()
        {
            // Byte 11 holds the year as an offset from 2000, followed by month, day, hour and
            // minute in bytes 12–15; seconds are set to zero.
            _fileCreationDate = new DateTime(_response[11] + 2000, _response[12], _response[13],
                _response[14], _response[15], 0);


        }

        public DateTime FileCreationDate => _fileCreationDate;

        protected override void ParseResponseBytes(byte[] resposeBytes)
        {
            _response = resposeBytes;
            // The length test comes first so that the checks indexing into the header never see
            // fewer than 16 bytes.
            _isValid = _response != null && _response.Length >= 16 &&
                       ValidateFileType() && ValidateHeaderChecksum() && ValidatePayloadChecksum();

            _iv = _response.Skip(16).Take(16).ToArray();
        }

        public byte[] IV => _iv;
        

        /// <summary>
        /// Skips the 16-byte header and the 16-byte IV.
        /// </summary>
        public byte[] Response => _response.Skip(32).ToArray();
    }
}
