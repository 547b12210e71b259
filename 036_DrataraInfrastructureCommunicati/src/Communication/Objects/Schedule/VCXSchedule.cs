/*
 * Converts between a schedule file and its list of fixed-size day-schedule entries. Deserialize
 * reads File.Data in DayScheduleSize chunks and keeps each chunk the entry constructor accepts.
 * Serialize writes the entries back and pads the data with empty entries. GetBytes and
 * GetEncryptedBytes serialize first and stamp the index, so later edits to Entries are included.
 * ListExtensions concatenates several schedules, numbers them from 1, pads each to a 16-byte
 * boundary and encrypts the whole with a header carrying the count.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratara.Infrastructure.Communication.VCX.Objects;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Schedule;
using Dratara.Infrastructure.Communication.VCX.Objects.Schedule;


namespace Dratara.Infrastructure.Communication.VCX.Communication.Objects.Schedule
{
    public class VCXSchedule : VCXObject, IVCXObject
    {
        private const int MAX_NUMBER_OF_SCHEDULES = 16;
        /// <summary>
        /// Starts at 1 and is overwritten from File.Index by Deserialize and by the list
        /// extension's running count.
        /// </summary>
        private uint _index = 1;

        public uint Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public int ScheduleID { get; set; }
        public IList<VCXScheduleEntry> Entries;

        /// <summary>
        /// Entries stays null here, so it must be assigned before Serialize, GetBytes or isValid
        /// are used.
        /// </summary>
        public VCXSchedule()
        {
            File = new VCXFile
                {
                    Type = VCXFile.VCXFileType.SCHEDULES
                };
        }

        public VCXSchedule(byte[] bytes)
        {
            File = new VCXFile(bytes)
                {
                    Type = VCXFile.VCXFileType.SCHEDULES
                };
            Entries = new List<VCXScheduleEntry>();
            Deserialize();
        } 

        public VCXSchedule(VCXFile file)
        {
            File = file;
            Entries = new List<VCXScheduleEntry>();
            Deserialize(); 
        }

        public VCXFile File { get; set; }

        public bool isValid()
        {
            // All returns true for an empty list, so a schedule with no entries counts as valid.
            return Entries.All(q => q.isValid());
        }

        public void Serialize()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    foreach (VCXScheduleEntry se in Entries)
                    {
                        bw.Write(se.GetBytes);
                    }

                    // fill entries
                    for (int i = 0; i < VCXScheduleEntry.MaximumNumberOfDayPeriods - Entries.Count; i++)
                    {
                        // With N entries, MaximumNumberOfDayPeriods minus N empty blocks are
                        // written; none are written when N is already at or above the maximum.
                        bw.Write(VCXScheduleEntry.GetScheduleEntryEmptyBytes);
                    }
                }
                // MemoryStream.ToArray still works after the BinaryWriter has closed the stream.
                File.Data = ms.ToArray();
            }
        }     
   
        public void Deserialize()
        {
            // Entries is appended to and not cleared, so each call adds to whatever the list
            // already holds.
            _index = File.Index;
            using (MemoryStream ms = new MemoryStream(File.Data))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {
                    while (br.BaseStream.Length > br.BaseStream.Position)
                    {
                        // The last chunk may be shorter than DayScheduleSize if the data length is
                        // not a multiple of it.
                        byte[] buffer = br.ReadBytes(VCXScheduleEntry.DayScheduleSize);

                        try
                        {
                            // A chunk whose constructor throws VCXScheduleException is skipped, so
                            // Entries can hold fewer items than the data has chunks.
                            VCXScheduleEntry scheduleEntry = new VCXScheduleEntry(buffer);
                            Entries.Add(scheduleEntry);
                        }
                        catch (VCXScheduleException)
                        {
                            //invalid entry ignore
                        }
                    }
                }
            }
        }

        public static int MaximumNumberOfSchedules
        {
            get { return MAX_NUMBER_OF_SCHEDULES; }
        }

        public void Decrypt(byte[] bytes)
        {
            DecryptData(bytes);

            // The decrypted plain data is parsed as a complete file, replacing File before its
            // data is split into entries.
            File = new VCXFile(PlainData);

            Deserialize();
        }

        public byte[] GetBytes
        {
            get
            {
                Serialize();
                // The index is set after Serialize but before GetFile, so the produced file
                // carries the current Index value.
                File.Index = _index;

                return File.GetFile();
            }
        }

        public byte[] GetEncryptedBytes
        {
            get
            {
                Serialize();
                File.Index = _index;

                // The serialized file becomes PlainData, which EncryptData then encrypts with the
                // key and IV held by the base object.
                PlainData = File.GetFile();

                return EncryptData();
            }
        }
    }

    public static class ListExtensions
    {
        public static byte[] GetBytes(this IEnumerable<VCXSchedule> schedules, byte[] key, byte[] iv)
        {
            // Serves both as the 1-based number given to each schedule and, after the loop, as the
            // total passed to the header.
            uint count = 0; 
            VCXObject file = new VCXObject();
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    foreach (VCXSchedule s in schedules)
                    {
                        count++;
                        s.Index = count;
                        byte[] bytes = s.GetBytes;
                        // Pads each schedule to a multiple of 16 bytes. For 37 bytes, 37 % 16 = 5,
                        // so 11 zero bytes follow and 48 bytes are written. For 48 bytes the
                        // result is 16, and the next line then writes no padding.
                        int remaining = 16 - bytes.Length % 16;

                        bw.Write(bytes);
                        bw.Write(new byte[remaining == 16 ? 0 : remaining]);
                    } 
                }
                file.PlainData = ms.ToArray();
            } 
            file.IV = iv;
            file.Key = key;

            // The schedule count goes into the header so the reader knows how many schedule files
            // follow.
            return file.EncryptAndAddFileHeader(count);
        }
    }

}
