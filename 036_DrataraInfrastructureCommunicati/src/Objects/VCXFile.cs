/*
 * Frames a payload for the device with an 8-byte header: a type letter (C, S, B or P), three index
 * bytes, and the payload length as a little-endian 32-bit count, followed by the payload. GetFile
 * builds the header plus Data from Type, Index and Data, which must all be set first. The
 * byte-array constructor reverses this by reading the header and then exactly the stated number of
 * payload bytes. Credential and schedule files carry a BCD index, while blacklist and parameter
 * files carry three zero bytes.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Infrastructure.Communication.VCX.Utils;

namespace Dratara.Infrastructure.Communication.VCX.Objects
{
    public class VCXFile
    {
        public VCXFileType Type;
        public uint Index { get; set; }
        public byte[] Data { get; set; }

        private byte[] _bytes;

        public VCXFile()
        {}

        public VCXFile(byte[] bytes)
        {
            _bytes = bytes;
            ParseHeader();
        }

        public byte[] GetFile()
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream))
                {
                    writer.Write(GetHeader());
                    writer.Write(Data);
                }
                return stream.ToArray();
            }
        }

        public byte[] GetHeader()
        {
            var ind = new byte[3];
            using (var stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream))
                {
                    switch (Type)
                    {
                        case VCXFileType.CREDENTIAL:
                            if (Index > 4095)
                            {
                                throw new VCXFileException("Credential index out of range (0..4095)");
                            }
                            writer.Write((byte) 'C');
                            // Splits the index into two-digit groups, highest first: 1234 gives 0,
                            // 12 and 34, written as 0x00, 0x12, 0x34.
                            ind[2] = (byte) (Index / 10000);
                            ind[1] = (byte) ((Index - ind[2] * 10000) / 100);
                            ind[0] = (byte) (Index - (ind[2] * 10000 + ind[1] * 100));
                            writer.Write(VCXUtils.DecimalToBCD(ind[2]));
                            writer.Write(VCXUtils.DecimalToBCD(ind[1]));
                            writer.Write(VCXUtils.DecimalToBCD(ind[0]));
                            break;
                        case VCXFileType.SCHEDULES:
                            if (Index > 15)
                            {
                                throw new VCXFileException("Schedule index out of range (0..15)");
                            }
                            writer.Write((byte) 'S');
                            // The schedule index sits only in the last byte, so 12 is written as
                            // 0x12 after two zero bytes.
                            writer.Write((byte) 0);
                            writer.Write((byte) 0);
                            writer.Write(VCXUtils.DecimalToBCD((byte) Index));
                            break;
                        case VCXFileType.BLACKLIST:
                            writer.Write((byte) 'B');
                            writer.Write(new byte[3]);
                            break;
                        case VCXFileType.PARAMETERS:
                            writer.Write((byte) 'P');
                            writer.Write(new byte[3]);
                            break;
                    }
                    // BinaryWriter writes this little-endian. Data must be set, since its length
                    // is read here.
                    writer.Write((UInt32) Data.Length);
                }
                return stream.ToArray();
            }
        }

        private void ParseHeader()
        {
            uint index = 0;
            using (var stream = new MemoryStream(_bytes))
            using (var reader = new BinaryReader(stream))
            {
                var header = reader.ReadBytes(4);
                // Reading exactly this many bytes means anything after the payload, such as zero
                // padding left by decryption, is ignored.
                var length = reader.ReadInt32();
                var data = reader.ReadBytes(length);

                if (header[0] == (byte) 'C')
                {
                    Type = VCXFileType.CREDENTIAL;
                    // Reverses the credential grouping: 0x00, 0x12, 0x34 gives 0 + 1200 + 34 =
                    // 1234.
                    index += (uint) (VCXUtils.BCDToDecimal(header[1]) * 10000);
                    index += (uint) (VCXUtils.BCDToDecimal(header[2]) * 100);
                    index += (uint) VCXUtils.BCDToDecimal(header[3]);
                    Index = index;
                }
                else if (header[0] == (byte) 'S')
                {
                    Type = VCXFileType.SCHEDULES;
                    index += (uint) (VCXUtils.BCDToDecimal(header[3]));
                    Index = index;
                }
                else if (header[0] == (byte) 'B')
                {
                    Type = VCXFileType.BLACKLIST;
                }
                else if (header[0] == (byte) 'P')
                {
                    Type = VCXFileType.PARAMETERS;
                }
                Data = data;
            }
        }

        public enum VCXFileType
        {
            CREDENTIAL,
            SCHEDULES,
            BLACKLIST,
            PARAMETERS
        }
    }
}
