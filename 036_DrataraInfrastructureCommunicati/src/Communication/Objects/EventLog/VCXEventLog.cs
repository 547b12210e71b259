/*
 * Decrypts an event-log payload through the base object and splits the resulting plain bytes into
 * 16-byte records, each wrapped in a VCXEventLogEntry. Entries is only populated after Decrypt has
 * run, and each call replaces the list.
 */
using System.Collections.Generic;
using System.IO;
using Dratara.Infrastructure.Communication.VCX.Objects;

namespace Dratara.Infrastructure.Communication.VCX.Communication.Objects.EventLog
{
    public class VCXEventLog : VCXObject
    {
        public IList<VCXEventLogEntry> Entries;

        public VCXEventLog()
        {
        }

        public void Decrypt(byte[] bytes)
        {
            DecryptData(bytes);

            Deserialize();
        }

        private void Deserialize()
        {
            Entries = new List<VCXEventLogEntry>();

            using (MemoryStream ms = new MemoryStream(PlainData))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {
                    while (br.BaseStream.Position < br.BaseStream.Length)
                    {
                        // BinaryReader.ReadBytes returns fewer bytes at the end of the stream, so
                        // a trailing remainder shorter than 16 bytes reaches the entry constructor
                        // as a shorter array.
                        VCXEventLogEntry entry = new VCXEventLogEntry(br.ReadBytes(16));

                        Entries.Add(entry);
                    }
                }
            }
        }
    }
}
