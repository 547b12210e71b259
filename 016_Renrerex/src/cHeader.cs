/*
 * Keeps a frame's device ID and function code and converts them to and from the six-byte header:
 * SOH, a direction letter ('S' from the host, 's' from the terminal), two decimal ID digits and
 * two hex function code digits. The host and terminal properties rebuild the bytes from the
 * current ID and code on each read, while assigning terminal parses a reply header back into them.
 */
using System;
using System.Collections.Generic;

namespace Renrerex
{
    public class cHeader
    {
        const byte SOH = 0x01;

        enum PacketType
        {
            packetHost,
            packetTerminal
        }

        public byte Id
        {
            get;
            set;
        }

        public byte FuncCode
        {
            get;
            set;
        }

        public cHeader(byte newId, byte newFuncCode)
        {
            Id = newId;
            FuncCode = newFuncCode;
        }

        public cHeader()
        {
            Id = 0;
            FuncCode = 0;
        }

        public byte[] terminal
        {
            get
            {
                return genHeader(PacketType.packetTerminal);
            }

            // Clears ID and code first, so input shorter than six bytes, without SOH or with
            // another letter leaves both at 0; a function code that is not hex also gives 0.
            set
            {
                Id = 0;
                FuncCode = 0;
                if (value.Length >= 6)
                    if (value[0] == SOH)
                        if (value[1] == 's')
                        {
                            byte[] asciiId = new byte[2];
                            asciiId[0] = value[2];
                            asciiId[1] = value[3];

                            byte[] asciiFuncCode = new byte[2];
                            asciiFuncCode[0] = value[4];
                            asciiFuncCode[1] = value[5];

                            Id = TerminalID.GetByteFromAscii(asciiId);
                            FuncCode = cConvertFrame.AsciiHexToByte(asciiFuncCode);
                        }
            }
        }

        public byte[] host
        {
            get
            {
                return genHeader(PacketType.packetHost);
            }
        }

        /// <summary>
        /// E.g., ID 5 and code 245 give 01 'S' '0' '5' 'F' '5' for the host.
        /// </summary>
        byte[] genHeader(PacketType PT)
        {
            byte[] header = new byte[6];
            header[0] = SOH;

            switch (PT)
            {
                case PacketType.packetHost:
                    header[1] = (byte)'S';
                    break;
                case PacketType.packetTerminal:
                    header[1] = (byte)'s';
                    break;
                default:
                    header[1] = (byte)0;
                    break;
            }


            TerminalID.GetAsciiByte(Id).CopyTo(header, 2);
            cConvertFrame.ByteToAsciiHex(FuncCode).CopyTo(header, 4);
            
            return header;
        }
    }
}
