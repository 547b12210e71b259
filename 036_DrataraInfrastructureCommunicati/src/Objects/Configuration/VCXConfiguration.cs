/*
 * Packs a device configuration into one buffer of tagged records and reads it back. Serialize
 * writes every credential, then the blacklist, then every schedule, then the parameters, pads each
 * to a 16-byte boundary, and counts the records in _numberOfFiles. Deserialize walks records made
 * of a 4-byte tag, a 4-byte length and the data, and dispatches on the first tag character. The
 * bytes live in the inherited PlainData. The encrypted getters pass PlainData through EncryptData,
 * and the header variant uses the record count from the Serialize call just before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Blacklist;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Configuration;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Schedule;
using Dratara.Infrastructure.Communication.VCX.Objects.Credential;
using Dratara.Infrastructure.Communication.VCX.Objects.DeviceParameters;
using Dratara.Infrastructure.Communication.VCX.Utils;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Configuration
{
    public class VCXConfiguration : VCXObject, IVCXObject
    {
        /// <summary>
        /// List of credentials
        /// </summary>
        public IList<VCXCredential> Credentials;
        /// <summary>
        /// List of schedules
        /// </summary>
        public IList<VCXSchedule> Schedules;
        /// <summary>
        /// Blacklist (can be empty)
        /// </summary>
        public VCXBlacklist Blacklist;
        /// <summary>
        /// Configuration parameters
        /// </summary>
        public VCXDeviceParameters Parameters;

        /// <summary>
        /// Counts the records written by the most recent Serialize; GetEncryptedBytesWithHeader
        /// reads it right after reserializing.
        /// </summary>
        private uint _numberOfFiles;
        /// <summary>
        /// Create new device configuration class used to parse (read, write, decode, encode) rfgn config files.
        /// </summary>
        public VCXConfiguration() { }

        /// <summary>
        /// Create new device configuration class used to parse (read, write, decode, encode) rfgn config files.
        /// </summary>
        /// <param name="bytes"></param>
        public VCXConfiguration(byte[] bytes)
        {
            // Parsing runs immediately, so malformed bytes make the constructor throw
            // VCXConfigurationException.
            PlainData = bytes;
            Deserialize();          
        }

        /// <summary>
        /// Serialize VCX File
        /// </summary>
        public void Serialize()
        {
            // With the parameterless constructor, Credentials, Schedules, Blacklist and Parameters
            // all start null, so all four must be assigned, or filled by Deserialize, before this
            // runs.
            _numberOfFiles = 0;
            byte[] dataChunk;
            int chunkSize;
            int dataChunkPadding;
            using (var data = new MemoryStream())
            {
                using (var bw = new BinaryWriter(data))
                {
                    foreach (var credential in Credentials)
                    {
                        ++_numberOfFiles;
                        dataChunk = credential.GetBytes;
                        chunkSize = dataChunk.Length;
                        // Padding brings each chunk to a multiple of 16: a 50-byte chunk gets 16 -
                        // 2 = 14 zero bytes for 64 in total, while a 48-byte chunk yields 16,
                        // which the write below turns into no padding.
                        dataChunkPadding = 16 - (chunkSize % 16);
                        bw.Write(dataChunk);
                        bw.Write(new byte[dataChunkPadding == 16 ? 0 : dataChunkPadding]);


                    }
                    // Exactly one blacklist record and one parameters record are written whatever
                    // their content, so _numberOfFiles ends as credentials plus schedules plus
                    // two.
                    ++_numberOfFiles;
                    dataChunk = Blacklist.GetBytes;
                    chunkSize = dataChunk.Length;
                    dataChunkPadding = 16 - (chunkSize % 16);
                    bw.Write(dataChunk);
                    bw.Write(new byte[dataChunkPadding == 16 ? 0 : dataChunkPadding]);
                    foreach (var schedule in Schedules)
                    {
                        ++_numberOfFiles;
                        dataChunk = schedule.GetBytes;
                        chunkSize = dataChunk.Length;
                        dataChunkPadding = 16 - (chunkSize % 16);
                        bw.Write(dataChunk);
                        bw.Write(new byte[dataChunkPadding == 16 ? 0 : dataChunkPadding]);
                    }
                    ++_numberOfFiles;
                    dataChunk = Parameters.GetBytes;
                    chunkSize = dataChunk.Length;
                    dataChunkPadding = 16 - (chunkSize % 16);
                    bw.Write(dataChunk);
                    bw.Write(new byte[dataChunkPadding == 16 ? 0 : dataChunkPadding]);
                }

                // PlainData is replaced with the unencrypted concatenation; the getters below
                // derive the encrypted forms from it.
                PlainData = data.ToArray();
            }
        }

        /// <summary>
        /// Decrypt configuration
        /// </summary>
        /// <param name="bytes">SerialNumber</param>
        public void Decrypt(byte[] bytes)
        {
            // Deserialize runs on whatever PlainData holds after DecryptData and rebuilds all four
            // members from scratch.
            DecryptData(bytes);
            Deserialize();
        }

        /// <summary>
        /// Deserialize VCX Configuration file
        /// </summary>
        /// <returns></returns>
        public void Deserialize()
        {
            // Fresh empty objects replace earlier contents, so a buffer with no 'B' or 'P' record
            // still yields a non-null blacklist and parameters.
            Credentials = new List<VCXCredential>();
            Schedules = new List<VCXSchedule>();
            Blacklist = new VCXBlacklist();
            Parameters = new VCXDeviceParameters();
            byte[] info;
            int filelngth;
            uint index;
            byte[] filebytes;
            using (var stream = new MemoryStream(PlainData))
            {
                using (var br = new BinaryReader(stream))
                {
                        // The buffer must end exactly on a record boundary; leftover bytes shorter
                        // than a header make ReadInt32 throw EndOfStreamException.
                        while (br.BaseStream.Length != br.BaseStream.Position)
                        {
                            info = br.ReadBytes(4);
                            // The length is a little-endian signed 32-bit value; a negative length
                            // or one running past the remaining bytes is rejected before any data
                            // is read.
                            filelngth = br.ReadInt32();
                            if (filelngth < 0 || filelngth > br.BaseStream.Length - br.BaseStream.Position)
                            {
                                throw new VCXConfigurationException("Configuration file format corrupted");
                            }
                            filebytes = br.ReadBytes(filelngth);
                            // Only the first tag byte selects the record kind; for credentials and
                            // schedules the other three bytes carry the index in BCD.
                            if (info[0] == 'C')
                            {
                                // Three BCD bytes form a six-digit index: bytes decoding to 1, 23
                                // and 45 give 1*10000 + 23*100 + 45 = 12345.
                                index = VCXUtils.BCDToDecimal(info[1]) * 10000u;
                                index += (UInt32) (VCXUtils.BCDToDecimal(info[2]) * 100);
                                index += VCXUtils.BCDToDecimal(info[3]);
                                var credentialFile = new VCXFile
                                {
                                    Data = filebytes, 
                                    Index = index,
                                    Type = VCXFile.VCXFileType.CREDENTIAL
                                };
                                Credentials.Add(new VCXCredential(credentialFile));
                            }
                            else if (info[0] == 'S')
                            {
                                // Schedules take their index from the last tag byte alone, and the
                                // middle two bytes are ignored.
                                index = VCXUtils.BCDToDecimal(info[3]);
                                var scheduleFile = new VCXFile
                                {
                                    Data = filebytes, 
                                    Index = index,
                                    Type = VCXFile.VCXFileType.SCHEDULES
                                };
                                Schedules.Add(new VCXSchedule(scheduleFile));
                            }
                            else if (info[0] == 'B')
                            {
                                var blacklistFile = new VCXFile
                                {
                                    Data = filebytes,
                                    Type = VCXFile.VCXFileType.BLACKLIST
                                };
                                // A later 'B' record replaces an earlier one instead of merging
                                // with it; the same holds for 'P'.
                                Blacklist = new VCXBlacklist(blacklistFile);

                            }
                            else if (info[0] == 'P')
                            {
                                var parametersFile = new VCXFile
                                {
                                    Data = filebytes,
                                    Type = VCXFile.VCXFileType.PARAMETERS
                                };
                                Parameters = new VCXDeviceParameters(parametersFile);

                            }
                            else
                            {
                                // Any other tag aborts the parse, leaving the lists filled with
                                // whatever records came before it.
                                throw new VCXConfigurationException("Configuration file format corrupted");
                            }

                            // The 8 header bytes count toward alignment: a 50-byte record gives 16
                            // - 58 % 16 = 6 skipped bytes, so the record ends at 64.
                            int padding = 16 - (8 + filelngth) % 16;
                            br.ReadBytes(padding == 16 ? 0 : padding);
                        }
                    
                }
            }
        }

        /// <summary>
        /// Get raw file bytes 
        /// </summary>
        public byte[] GetBytes
        {
            get
            {
                // Every read reserializes from the current objects, so it includes any edits made
                // since the last call.
                Serialize();
                return PlainData;
            }
        }

        //Get encrypted file bytes
        public byte[] GetEncryptedBytes
        {
            get
            {
                Serialize();
                // Returns whatever EncryptData produces from the freshly serialized PlainData,
                // without the record count.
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
                // The value EncryptData returns is not used here; GetEncryptedFileWithHeader is
                // called after it and given the count that Serialize has just set.
                EncryptData();
                return GetEncryptedFileWithHeader(_numberOfFiles);
            }
        }
    }
}
