/*
 * Converts one credential between its properties and the binary data of its VCXFile. The layout is
 * a 4-byte Id, 8 bytes of packed PIN digits, two 6-byte BCD date-times, a one-byte privilege
 * count, a zero-terminated description of up to 32 ASCII bytes, and 4 bytes per access privilege.
 * Serialize writes File.Data and Deserialize reads it back. Each byte getter reserializes first,
 * and the encrypted getters put the file bytes into PlainData before calling the inherited
 * EncryptData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NLog;
using Dratara.Infrastructure.Communication.VCX.Utils;
using static Dratara.Infrastructure.Communication.VCX.Objects.VCXObject;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    public class VCXCredential : VCXObject, IVCXObject
    {
        /// <summary>
        /// Create new credential class used to parse (read, write, decode, encode) credential files.
        /// </summary>
        /// <param name="bytes"></param>
        public VCXCredential(byte[] bytes)
        {
            // Decoding runs inside the constructor, so malformed data throws
            // VCXCredentialException or a reader exception here.
            File = new VCXFile(bytes){Type = VCXFile.VCXFileType.CREDENTIAL};
            Deserialize();
        }
        /// <summary>
        /// Inherited from IVCXObject. VCXFile loaded from external file
        /// </summary>
        /// <param name="file">VCXFile object created from *.bin or *.crd</param>
        public VCXCredential(VCXFile file)
        {
            File = file;
            Deserialize();
        }
        /// <summary>
        /// Empty credential constructor used for credentials encoding & creation. (In this case Serialize() needs to be called
        /// to store configuration in byte data of VCXFile class. Deserialize() after creation is no working (only for file decoding)
        /// </summary>
        public VCXCredential()
        {
            File = new VCXFile(){Type = VCXFile.VCXFileType.CREDENTIAL};
        }
        public uint Id { get; set; }
        public string PinCode { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public string Description { get; set; }
        public IList<AccessPrivilege> AccessPrivileges { get; set; }
        /// <summary>
        /// Returns VCXFile class used for processing by the device.
        /// </summary>
        public VCXFile File { get; set; }
        /// <summary>
        /// Description and AccessPrivileges must be non-null: a null description makes
        /// Encoding.ASCII.GetBytes throw ArgumentNullException, and the count below reads the list.
        /// </summary>
        public void Serialize()
        {
            byte[] descriptionTemp;
            using (var data = new MemoryStream())
            {
                using (var bw = new BinaryWriter(data))
                {
                    //User ID
                    bw.Write(Id);

                    //PIN 8 bytes
                    try
                    {
                        // '*' becomes the nibble A and unused positions become F, then each pair
                        // of characters is parsed as one hex byte; for example, "1234*" pads to
                        // "1234afffffffffff" and writes 0x12 0x34 0xAF 0xFF 0xFF 0xFF 0xFF 0xFF.
                        var pinFormatted = PinCode.Replace('*', 'a').PadRight(16, 'f');
                        var pinNumbers = Enumerable.Range(0, pinFormatted.Length).Where(x => x%2 == 0)
                            .Select(x => Convert.ToByte(pinFormatted.Substring(x, 2), 16)).ToArray();
                        bw.Write(pinNumbers);
                    }
                    catch (Exception)
                    {
                        // Any failure, including a null PinCode or a character that is not a hex
                        // digit, surfaces as this same format error.
                        throw new VCXCredentialException("Incorrect PIN code format");
                    }


                    //Validity time from
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidFrom.Year / 100)));
                    // Seconds are not stored; the date goes out as century, year within century,
                    // month, day, hour and minute.
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidFrom.Year % 100)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidFrom.Month)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidFrom.Day)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidFrom.Hour)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidFrom.Minute)));
                    //Validity time to
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidTo.Year / 100)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidTo.Year % 100)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidTo.Month)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidTo.Day)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidTo.Hour)));
                    bw.Write(VCXUtils.DecimalToBCD(Convert.ToByte(ValidTo.Minute)));

                    // The count is truncated to one byte, and Deserialize rejects any value above
                    // 128.
                    bw.Write((byte)AccessPrivileges.Count);

                    // Credential description
                    descriptionTemp = Encoding.ASCII.GetBytes(Description);
                    // Encoding.ASCII turns characters outside ASCII into '?', and anything past 32
                    // bytes is cut off, so with the terminator below the field is at most 33
                    // bytes.
                    if (descriptionTemp.Length > 32)
                        bw.Write(descriptionTemp.Take(32).ToArray());
                    else
                        bw.Write(descriptionTemp);
                    bw.Write(Convert.ToByte(0x00));
                    foreach (var accessPrivilege in AccessPrivileges)
                    {
                        bw.Write(accessPrivilege.GetBytes());
                    }
                }

                File.Data = data.ToArray();
            }
        }
        /// <summary>
        /// Reads fields in exactly the order Serialize writes them, so the two methods must change
        /// together whenever the layout does.
        /// </summary>
        public void Deserialize()
        {
            int length = 0;
            int accessPrivilegeCnt = 0;
            byte[] validFromBytes, validToBytes;
            var pinCode = new StringBuilder();
            var description = new StringBuilder();
            using (var stream = new MemoryStream(File.Data))
            {
                using (var br = new BinaryReader(stream))
                {
                    Id = br.ReadUInt32();

                    

                    // PIN digits are unpacked high nibble first. F ends the PIN, A appends '*' and
                    // also ends it, and B to E throw; reading 0x12 0x34 0xAF gives "1234*". All 8
                    // bytes are consumed before the loop, so breaking early never misaligns the
                    // fields that follow.
                    foreach (var b in br.ReadBytes(8))
                    {
                        var number1 = (byte)(b >> 4);
                        if (number1 > 0x0A)
                        {
                            if (number1 == 0x0F)
                                break;
                            throw new VCXCredentialException("Incorrect PIN code format");
                        }

                        if (number1 == 0x0A)
                        {
                            pinCode.Append('*');
                            break;
                        }

                        pinCode.Append(number1);

                        var number2 = (byte)(b & 0x0F);
                        if (number2 > 0x0A)
                        {
                            if (number2 == 0x0F)
                                break;
                            throw new VCXCredentialException("Incorrect PIN code format");
                        }

                        if (number2 == 0x0A)
                        {
                            pinCode.Append('*');
                            break;
                        }

                        pinCode.Append(number2);
                    }

                    PinCode = pinCode.ToString();

                    validFromBytes = br.ReadBytes(6);
                    ValidFrom = new DateTime(
                        VCXUtils.BCDToDecimal(validFromBytes[0]) * 100 + VCXUtils.BCDToDecimal(validFromBytes[1]),
                        VCXUtils.BCDToDecimal(validFromBytes[2]), VCXUtils.BCDToDecimal(validFromBytes[3]),
                        VCXUtils.BCDToDecimal(validFromBytes[4]), VCXUtils.BCDToDecimal(validFromBytes[5]), 0);

                    validToBytes = br.ReadBytes(6);
                    ValidTo = new DateTime(
                        VCXUtils.BCDToDecimal(validToBytes[0]) * 100 + VCXUtils.BCDToDecimal(validToBytes[1]),
                        VCXUtils.BCDToDecimal(validToBytes[2]), VCXUtils.BCDToDecimal(validToBytes[3]),
                        VCXUtils.BCDToDecimal(validToBytes[4]), VCXUtils.BCDToDecimal(validToBytes[5]), 0);

                    // Counts above 128 are refused before any privilege is read.
                    accessPrivilegeCnt = (byte)br.ReadByte();
                    if (accessPrivilegeCnt > 128)
                        throw new VCXCredentialException("Maximum access privileges entries exceeded");

                    Description = String.Empty;
                    // Reads characters one at a time until a zero or until 32 characters; ReadChar
                    // uses the reader's default UTF-8 decoding, which takes one byte per ASCII
                    // character.
                    do
                    {
                        char readByte = br.ReadChar();
                        if (readByte == 0x00)
                            break;
                        description.Append(readByte);
                        ++length;
                    } while (length < 32);

                    Description = description.ToString();

                    // After a full 32-character description, the next byte must be the terminator
                    // that Serialize writes.
                    if (length == 32 && br.ReadByte() != 0x00)
                    {
                        throw new VCXCredentialException("Description is not null terminated");
                    }

                    AccessPrivileges = new List<AccessPrivilege>();
                    // Each privilege takes exactly 4 bytes and is decoded by AccessPrivilege.
                    for (var k = 0; k < accessPrivilegeCnt; ++k)
                    {
                        AccessPrivileges.Add(new AccessPrivilege(br.ReadBytes(4)));
                    }
                }
            }
        }
        /// <summary>
        /// Decrypt credential file
        /// </summary>
        /// <param name="bytes">SerialNumber Bytes</param>
        public void Decrypt(byte[] bytes)
        {
            // File is replaced by a new VCXFile built from PlainData after DecryptData, and
            // Deserialize then overwrites every property from it.
            DecryptData(bytes);
            File = new VCXFile(PlainData);
            Deserialize();
        }

        /// <summary>
        /// Get raw file bytes including file header
        /// </summary>
        public byte[] GetBytes
        {
            get
            {
                Serialize();
                return File.GetFile();
            }
        }
        /// <summary>
        /// Get encrypted file bytes
        /// </summary>
        public byte[] GetEncryptedBytes
        {
            get
            {
                Serialize();
                // The current serialized file becomes PlainData so that EncryptData works on
                // up-to-date content.
                PlainData = File.GetFile();
                return EncryptData();
            }
        }

        /// <summary>
        /// Get encrypted file bytes including file header
        /// </summary>
        public byte[] GetEncryptedBytesWithHeader
        {
            get
            {
                Serialize();
                PlainData = File.GetFile();
                // The value EncryptData returns is not used here; GetEncryptedSingleFileWithHeader
                // builds the output after it.
                EncryptData();
                return GetEncryptedSingleFileWithHeader();
            }
        }

        /// <summary>
        /// Get encrypted empty file bytes including file header
        /// </summary>
        public byte[] GetEncryptedEmptyBytesWithHeader
        {
            get
            {
                // There is no Serialize call here: Data is emptied, so no credential property is
                // encoded, and File.Data stays empty until the next Serialize.
                File.Data = new byte[0];
                PlainData = File.GetFile();
                EncryptData();
                return GetEncryptedSingleFileWithHeader();
            }
        }
    }
}
