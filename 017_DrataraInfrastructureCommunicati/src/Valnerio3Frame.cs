/*
 * Builds and parses Valnerio3 frames made of sender, terminal id, function, options byte and
 * parameter length, then the UTF-8 parameter text, then a two-byte CRC. The full constructor fills
 * the properties and encodes header and text in CreateFrameBytes. Only after that,
 * CreateCheckSumBytes replaces FrameBytes with a longer array ending in the CRC. TryParse strips a
 * 0xFF preamble, checks length and codes, rebuilds a frame through that constructor and compares
 * CRC bytes. UpdateCrc keeps its working value in a static field shared by all instances.
 */
using System;
using System.Linq;
using System.Text;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication
{
    public class Valnerio3Frame : IValnerioFrame
    {
        public const byte HeaderLength = 5;
        /// <summary>
        /// Five header bytes plus two CRC bytes, so a frame with an empty parameter is 7 bytes
        /// long.
        /// </summary>
        public const byte MinFrameLength = 7;

        private static UInt16 _x;

        public SenderCode Sender { get; private set; }
        public byte Id { get; private set; }
        public FunctionCode Function { get; private set; }
        public Valnerio3FrameOptions Options { get; private set; }
        public byte NumberOfParameters { get; private set; }
        public string Parameter { get; private set; }
        public UInt16 Crc { get; private set; }

        public byte[] FrameBytes { get; private set; }

        public Valnerio3Frame()
        {
        }

        public Valnerio3Frame(SenderCode sender, byte id, FunctionCode function, Valnerio3FrameOptions options, string parameter)
        {
            Sender = sender;
            Id = id;
            Function = function;
            Options = options;
            Parameter = parameter;

            // Counts UTF-8 bytes, not characters, and stores the count in one byte. This value
            // sizes the frame and fills its length byte.
            NumberOfParameters = (byte)Encoding.UTF8.GetByteCount(Parameter);

            CreateFrameBytes();
            CreateCheckSumBytes();
        }

        public string OPCParameterVal()
        {
            // For ObjectPropertyChanged with at least three colon-separated fields, the first two
            // fields and their colons are dropped, so 0A:VAL:12:5 returns 12:5. Otherwise the
            // whole parameter is returned.
            if (Function == FunctionCode.ObjectPropertyChanged)
            {
                var temp = Parameter.Split(':');
                if (temp.Length >= 3)
                {
                    var property = Parameter.Remove(0, temp[0].Length + 1 + temp[1].Length + 1);
                    return property;
                }
            }
            return Parameter;
        }

        private void CreateFrameBytes()
        {
            FrameBytes = new byte[HeaderLength + NumberOfParameters];

            FrameBytes[0] = (byte)Sender;
            FrameBytes[1] = Id;
            FrameBytes[2] = (byte)Function;
            FrameBytes[3] = Options.OptionsByte;
            FrameBytes[4] = NumberOfParameters;

            Buffer.BlockCopy(Encoding.UTF8.GetBytes(Parameter), 0, FrameBytes, HeaderLength, NumberOfParameters);
        }

        private void CreateCheckSumBytes()
        {
            // CRC-16 with polynomial 0x1021 in table-free form, seeded with 0xFFFF, over every
            // header and parameter byte.
            Crc = FrameBytes.Aggregate<byte, UInt16>(0xFFFF, UpdateCrc);

            // BitConverter uses machine byte order, so on little-endian hosts the low CRC byte is
            // written first.
            var crcBytes = BitConverter.GetBytes(Crc);

            var tempFrameBytes = FrameBytes;

            FrameBytes = new byte[tempFrameBytes.Length + 2];

            Array.Copy(tempFrameBytes, FrameBytes, tempFrameBytes.Length);

            FrameBytes[FrameBytes.Length - 2] = crcBytes[0];
            FrameBytes[FrameBytes.Length - 1] = crcBytes[1];
        }

        private static UInt16 UpdateCrc(UInt16 wCrcWord, byte c)
        {
            _x = (UInt16)(((wCrcWord >> 8)  ^ c) & 0xff);
            _x ^= (UInt16)(_x >> 4);

            return (UInt16)((wCrcWord << 8) ^ (_x << 12) ^ (_x << 5) ^ _x);
        }

        public static bool TryParse(byte[] frameBytes, out Valnerio3Frame frame)
        {
            frame = null;

            var index = 0; // Skip possible valnerio3 preamble
            while (index < frameBytes.Length)
            {
                if (frameBytes[index] != 0xFF)
                    break;

                index++;
            }

            var tempFrameBytes = frameBytes;
            frameBytes = new byte[frameBytes.Length - index];
            Array.Copy(tempFrameBytes, index, frameBytes, 0, frameBytes.Length);
            
            if (frameBytes.Length < MinFrameLength)
                return false;

            var parameterLength = frameBytes[Valnerio3Frame.HeaderLength - 1];
            // The total length must be exactly header, parameter bytes and CRC, so a length byte
            // of 6 requires 13 bytes.
            if (frameBytes.Length != parameterLength + MinFrameLength)
                return false;

            SenderCode senderCode;
            if (!Enum.TryParse(frameBytes[0].ToString(System.Globalization.CultureInfo.InvariantCulture), out senderCode))
                return false;

            FunctionCode functionCode;
            if (!Enum.TryParse(frameBytes[2].ToString(System.Globalization.CultureInfo.InvariantCulture), out functionCode))
                return false;

            Valnerio3FrameOptions options;
            // Rejects an options byte that carries bits outside the six known flags.
            if (!Valnerio3FrameOptions.TryParse(frameBytes[3], out options))
                return false;

            var id = frameBytes[1];

            var parameterBytes = new byte[parameterLength];
            Array.Copy(frameBytes, Valnerio3Frame.HeaderLength, parameterBytes, 0, parameterLength);
            var parameter = Encoding.UTF8.GetString(parameterBytes);

            // To handle error frame reply change from a slave
            if (senderCode == SenderCode.Master && functionCode == FunctionCode.ObjectPropertyChanged)
            {
                // The rebuilt frame reports Slave, so its FrameBytes begin with 83 and carry a
                // newly computed CRC, not the received one.
                senderCode = SenderCode.Slave;

                // We create the frame without parsing the CRC bytes
                frame = new Valnerio3Frame(senderCode, id, functionCode, options, parameter);
                return true; // No check sum in this case          
            }

            frame = new Valnerio3Frame(senderCode, id, functionCode, options, parameter);

            // The received CRC is never read as a number. The frame is rebuilt from the parsed
            // fields and its last two bytes are compared, so a parsed frame is still returned
            // through the out parameter when this yields false.
            return frame.FrameBytes[frame.FrameBytes.Length - 2] == frameBytes[frameBytes.Length - 2] && frame.FrameBytes[frame.FrameBytes.Length - 1] == frameBytes[frameBytes.Length - 1];
        }
    }
}
