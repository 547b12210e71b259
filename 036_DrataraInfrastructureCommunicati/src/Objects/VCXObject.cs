/*
 * Supplies AES encryption and the outer package header shared by the device objects. Callers set
 * Key, IV and PlainData, call EncryptData to fill the cached ciphertext, and then call
 * GetEncryptedFileWithHeader, which reads that cache. EncryptAndAddFileHeader performs both steps
 * in that order. DecryptData goes the other way and leaves its result in PlainData for the derived
 * class to parse.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Dratara.Infrastructure.Communication.VCX.Utils;

namespace Dratara.Infrastructure.Communication.VCX.Objects
{
    public class VCXObject
    {
        public byte[] Key { get; set; }
        public byte[] IV { get; set; }
        public byte[] PlainData;
        private byte[] _encryptedBytes;

        public int GetPaddingLength()
        {
            // Counts the zero bytes needed to reach a multiple of 16: 20 bytes gives 12, while 32
            // or 0 bytes give 16, which is mapped to 0.
            int length = 16 - PlainData.Length % 16;
            return length != 16 ? length : 0;
        }

        private byte GetModuloSum(byte[] bytes)
        {
            int result = 0;
            foreach (byte b in bytes)
            {
                result += b;
            }
            // Sums all bytes and keeps the low eight bits, so 0xF0 and 0x20 give 0x10.
            return (byte) (result % 256);
        }

        public byte[] GetEncryptedSingleFileWithHeader()
        {
            return GetEncryptedFileWithHeader(1);
        }

        public byte[] GetEncryptedFileWithHeader(uint numberOfFiles)
        {
            // The CRC runs over the IV and then continues over the ciphertext, so it depends on
            // both. EncryptData must have run first.
            ushort checksum = ModbusCRC16.Calculate(IV);
            checksum = ModbusCRC16.Calculate(checksum, _encryptedBytes);

            var now = DateTime.Now;
            using (var stream = new MemoryStream())
            {
                byte[] encryptedFileBytes;
                using (var writer = new BinaryWriter(stream))
                {
                    writer.Write((byte) 'O');
                    writer.Write((byte) 'S');
                    writer.Write((byte) 'S');
                    // Placeholder for the sum byte, filled in once the header is complete.
                    writer.Write((byte) 0);

                    writer.Write(checksum);

                    writer.Write((byte) 0); //schema = 0
                    writer.Write((byte) 1); //version = 1
                    writer.Write((UInt16) numberOfFiles); //number of files in one package

                    writer.Write((byte) 0); //logging error = 0
                    // The year is stored as two BCD digits after subtracting 2000.
                    writer.Write(VCXUtils.DecimalToBCD((byte) (now.Year - 2000)));
                    writer.Write(VCXUtils.DecimalToBCD((byte) now.Month));
                    writer.Write(VCXUtils.DecimalToBCD((byte) now.Day));
                    writer.Write(VCXUtils.DecimalToBCD((byte) now.Hour));
                    writer.Write(VCXUtils.DecimalToBCD((byte) now.Minute));
                    writer.Write(IV);
                    writer.Write(_encryptedBytes);
                }
                encryptedFileBytes = stream.ToArray();
                // Bytes 4 to 15 are the CRC, schema, version, file count, logging byte and five
                // date bytes. The sum therefore covers the whole header between the magic and the
                // IV.
                encryptedFileBytes[3] = GetModuloSum(encryptedFileBytes.Skip(4).Take(12).ToArray());
                return encryptedFileBytes;
            }
        }
        

        public byte[] EncryptAndAddFileHeader(uint numberOfFiles)
        {
            EncryptData();
            return GetEncryptedFileWithHeader(numberOfFiles);
        }

        protected byte[] EncryptData()
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                aes.IV = IV;
                // No library padding is used: the zero bytes written below make the input a whole
                // number of blocks, which the default CBC mode needs.
                aes.Padding = PaddingMode.None;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
                using (var stream = new MemoryStream())
                using (var cs = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
                {
                    using (var writer = new BinaryWriter(cs))
                    {
                        writer.Write(PlainData);
                        writer.Write(new byte[GetPaddingLength()]);
                    }
                    _encryptedBytes = stream.ToArray();
                }
            }
            return _encryptedBytes;
        }

        protected void DecryptData(byte[] encryptedBytes)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                aes.IV = IV;
                aes.Mode = CipherMode.CBC;
                // Zero padding is not stripped from the output, so PlainData keeps the full
                // block-aligned length.
                aes.Padding = PaddingMode.Zeros;

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                using (var stream = new MemoryStream(encryptedBytes))
                using (var cs = new CryptoStream(stream, decryptor, CryptoStreamMode.Read))
                using (var reader = new BinaryReader(cs))
                {
                    PlainData = reader.ReadBytes(encryptedBytes.Length);
                }
            }
        }
    }
}
