/*
 * Holds blacklist entries and converts them to and from a VCXFile's data as a run of 10-byte
 * records. Deserialize reads File.Data into Entries, and Serialize writes Entries back into
 * File.Data. The byte-returning properties serialize first, so their output always reflects the
 * current entries. Encryption goes through the VCXObject base: Decrypt fills PlainData and
 * rebuilds File from it, while the encrypted getters put the serialized file into PlainData before
 * encrypting.
 */
using System.Collections.Generic;
using System.IO;
using Dratara.Infrastructure.Communication.VCX.Objects;
using Dratara.Infrastructure.Communication.VCX.Objects.Blacklist;

namespace Dratara.Infrastructure.Communication.VCX.Communication.Objects.Blacklist
{
    public class VCXBlacklist : VCXObject, IVCXObject
    {
        public IList<VCXBlacklistEntry> Entries { get; set; }

        public VCXFile File { get; set; }

        #region Constructors

        /// <summary>
        /// Leaves Entries null, so it must be assigned before Serialize or any byte getter runs.
        /// </summary>
        public VCXBlacklist()
        {
            File = new VCXFile { Type = VCXFile.VCXFileType.BLACKLIST };
        }

        public VCXBlacklist(byte[] bytes)
        {
            File = new VCXFile(bytes) { Type = VCXFile.VCXFileType.BLACKLIST };
            Entries = new List<VCXBlacklistEntry>();
            Deserialize();
        }

        /// <summary>
        /// Uses the given file as is and immediately loads its data into a new Entries list.
        /// </summary>
        public VCXBlacklist(VCXFile file)
        {
            File = file;
            Entries = new List<VCXBlacklistEntry>();
            Deserialize();
        }

        #endregion

        #region Public Methods

        public void Serialize()
        {
            using (var memoryStream = new MemoryStream())
            {
                using (var binaryWriter = new BinaryWriter(memoryStream))
                {
                    foreach (var item in Entries)
                    {
                        // Records are written back to back in list order with no count or
                        // separator, which matches the 10-byte stepping in Deserialize.
                        binaryWriter.Write(item.GetBytes);
                    }
                }

                File.Data = memoryStream.ToArray();
            }
        }

        public void Deserialize()
        {
            using (var memoryStream = new MemoryStream(File.Data))
            {
                using (var binaryReader = new BinaryReader(memoryStream))
                {
                    while (binaryReader.BaseStream.Length > binaryReader.BaseStream.Position)
                    {
                        // Reads up to 10 bytes per record. From 25 bytes of data, two full records
                        // are read and then a 5-byte remainder is passed to the entry constructor,
                        // where it is kept only if construction succeeds.
                        var bytes = binaryReader.ReadBytes(10);

                        try
                        {
                            var item = new VCXBlacklistEntry(bytes);
                            Entries.Add(item);
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deserialize appends to the current Entries, so existing entries remain, and Entries must
        /// not be null at this point.
        /// </summary>
        public void Decrypt(byte[] bytes)
        {
            DecryptData(bytes);

            File = new VCXFile(PlainData);

            Deserialize();
        }

        #endregion

        #region Public Member Variables

        public byte[] GetBytes
        {
            get
            {
                Serialize();

                return File.GetFile();
            }
        }

        public byte[] GetEncryptedBytes
        {
            get
            {
                Serialize();

                PlainData = File.GetFile();

                return EncryptData();
            }
        }

        public byte[] GetEncryptedBytesWithHeader
        {
            get
            {
                Serialize();

                PlainData = File.GetFile();

                // The return value of EncryptData is not used here; the result comes from the
                // following call, which runs after encryption.
                EncryptData();

                return GetEncryptedSingleFileWithHeader();
            }
        }

        #endregion
    }
}
