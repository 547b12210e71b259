/*
 * Builds outgoing device frames and validates replies: six header bytes from cHeader, STX, an
 * optional payload, ETX and a one-byte checksum. A command class sets FunctionCode, Data and
 * optionally ID, calls GetFrame for the bytes to send, then hands the reply to CheckFrame.
 * CheckFrame matches the reply against this frame's own ID and function code and replaces Data
 * with the reply payload, so GetFrame must come first. The type property then classifies Data as
 * none, OK, ERROR or data.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Renrerex
{
    public class Frame
    {
        const byte STX = 0x02;
        const byte ETX = 0x03;
        const string DataFrameOK = "OK";
        const string DataFrameError = "ERROR";
        
        /// <summary>
        /// Holds only ID and function code; its host and terminal byte forms are rebuilt on every
        /// access.
        /// </summary>
        cHeader header;
        public cData data;

        public Frame()
        {
            header = new cHeader();
            data = new cData();
        }
        
        public byte ID
        {
            set
            {
                header.Id = value;
            }
            get
            {
                return header.Id;
            }
        }

        /// <summary>
        /// Written into the header as two uppercase hex digits: 81 becomes "51", 245 becomes "F5".
        /// </summary>
        public byte FunctionCode
        {
            set
            {
                header.FuncCode = value;
            }
            get
            {
                return header.FuncCode;
            }
        }

        /// <summary>
        /// The getter returns a new copy on each call; an empty array is stored as null.
        /// </summary>
        public byte[] Data
        {
            set
            {
                data.SetRaw(value);
            }
            get
            {
                return data.GetRaw();
            }
        }

        /// <summary>
        /// No payload (null, or empty, which cData keeps as null) is e_FrameNon; an exact "OK" or
        /// "ERROR" payload is a status frame; anything else counts as data.
        /// </summary>
        public FrameType_t type
        {
            get
            {
                FrameType_t CurrFrameType = FrameType_t.e_FrameNon;
                if (Data != null)
                {
                    ASCIIEncoding example = new ASCIIEncoding();
                    if (ArrayEqual<byte>(Data, example.GetBytes(DataFrameOK)))
                        CurrFrameType = FrameType_t.e_FrameOK;

                    else
                        if (ArrayEqual<byte>(Data, example.GetBytes(DataFrameError)))
                            CurrFrameType = FrameType_t.e_FrameError;

                        else
                            CurrFrameType = FrameType_t.e_FarmeData;

                }


                return CurrFrameType;
            }
        }

        /// <summary>
        /// With ID 1, code 81 and no payload the nine bytes are 01 'S' '0' '1' '5' '1' 02 03 and
        /// checksum 0x76.
        /// </summary>
        public byte[] GetFrame()
        {
            int FrameSize = header.host.Length + 3; //3 - for STX + ETX + CheckSum
            if (Data != null)
                FrameSize += Data.Length;

            byte[] OutFrame = new byte[FrameSize];

            
            Array.Copy(header.host, OutFrame, header.host.Length);
            OutFrame[header.host.Length] = STX;
            if (Data != null)
                Array.Copy(Data, 0, OutFrame, header.host.Length + 1, Data.Length);
            OutFrame[OutFrame.Length - 2] = ETX;
            // The checksum slot is still 0 when summed, so the checksum covers exactly the bytes
            // before it.
            OutFrame[OutFrame.Length - 1] = checkSum(OutFrame);

            return OutFrame;
        }

        /// <summary>
        /// Returns false only for a null reply, one no longer than the header, or a checksum
        /// mismatch; other problems throw. No expected types means any payload passes.
        /// </summary>
        public bool CheckFrame(byte[] TerminalFrame, params FrameType_t[] frameTypeExpect)
        {
            if((TerminalFrame != null)&&(TerminalFrame.Length > header.terminal.Length))
            {
                byte[] FrameWithoutCS = new byte[TerminalFrame.Length - 1];
                Array.Copy(TerminalFrame, 0, FrameWithoutCS, 0, TerminalFrame.Length - 1);
                if(TerminalFrame[TerminalFrame.Length - 1] == checkSum(FrameWithoutCS))
                {
                    cHeader temp = new cHeader();

                    // The terminal setter needs SOH and a lowercase 's', otherwise it leaves ID
                    // and function code at 0.
                    temp.terminal = TerminalFrame;
                    if (header.Id == temp.Id)
                    {
                        if (header.FuncCode == temp.FuncCode)
                        {
                            header.terminal = TerminalFrame;

                            // STX must follow the six header bytes directly and ETX must precede
                            // the checksum.
                            if(TerminalFrame[header.terminal.Length] == STX)
                                if (TerminalFrame[TerminalFrame.Length - 2] == ETX)
                                {
                                    //check header
                                    byte[] tempHeader = new byte[header.terminal.Length];
                                    Array.Copy(TerminalFrame, tempHeader, tempHeader.Length);
  
                                    // Comparing with the regenerated header rejects forms the
                                    // parser accepts, e.g., a lowercase "f5" function code parses
                                    // to 245 but regenerates as "F5".
                                    if (ArrayEqual(tempHeader, header.terminal))
                                    {
                                        // Payload length is total minus header, STX, ETX and
                                        // checksum; a nine-byte reply gives an empty payload,
                                        // stored as null and typed e_FrameNon.
                                        byte[] tempData = new byte[TerminalFrame.Length - header.terminal.Length - 3];
                                        //take data
                                        Array.Copy(TerminalFrame, header.terminal.Length + 1, tempData, 0, TerminalFrame.Length - header.terminal.Length - 3);
                                        Data = tempData;

                                        bool frameTypeOK = false;
                                        if (frameTypeExpect.Length == 0)
                                            frameTypeOK = true;

                                        for (int i = 0; i < frameTypeExpect.Length; i++)
                                        {
                                            if (type == frameTypeExpect[i])
                                            {
                                                frameTypeOK = true;
                                                break;
                                            }
                                        }

                                        // An unexpected ERROR payload throws the answer-error
                                        // exception; any other unexpected type, empty payload
                                        // included, throws the wrong-frame exception.
                                        if (!frameTypeOK)
                                        {
                                            switch(type)
                                            {
                                                case FrameType_t.e_FrameError:
                                                    throw new Valnerio2ReceiveAnswerErrorExeption();
                                                default:
                                                    throw new Valnerio2ReceiveWrongFrameExeption();
                                            }
                                        }
                                             
                                        return true;
                                    }
                                    else
                                        throw new Valnerio2ReceiveWrongFrameExeption();
                                }
                                else
                                    throw new Valnerio2ReceiveWrongFrameExeption();
                        }
                        else
                            throw new Valnerio2ReceiveWrongFunctionCodeExeption();
                        
                    }
                    else
                        throw new Valnerio2ReceiveWrongDeviceIdExeption();        
                }
            }

            return false;
        }

        /// <summary>
        /// A null on either side, even both, is unequal; otherwise equal means same length and
        /// equal elements.
        /// </summary>
        bool ArrayEqual<T>(T[] ArrayA, T[] ArrayB)
        {
            if ((ArrayA == null) || (ArrayB == null))
                return false;

            if (ArrayA.Equals(ArrayB))
                return true;

            if (ArrayA.Length != ArrayB.Length)
                return false;

            EqualityComparer<T> Coparer = EqualityComparer<T>.Default;
            for (int index = 0; index < ArrayA.Length; index++)
            {
                if(!Coparer.Equals(ArrayA[index], ArrayB[index]))
                    return false;
            }


            return true;
        }

        /// <summary>
        /// XOR of all bytes with bit 0x20 forced on, so it is never below 0x20; for 01 02 the XOR
        /// 0x03 gives 0x23.
        /// </summary>
        byte checkSum(byte[] Data)
        {
            byte Out = 0;
            for (int i = 0; i < Data.Length; i++)
                Out ^= Data[i];
            Out |= 0x20;

            return Out;
        }
    }
}
