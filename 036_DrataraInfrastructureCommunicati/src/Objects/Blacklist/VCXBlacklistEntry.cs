/*
 * Represents one blacklist entry as a fixed 10-byte record: a 4-byte Id that BinaryWriter writes
 * little-endian, then six bytes from VCXUtils.DecimalToBCD for the expiry time. Serialize and
 * Deserialize mirror each other except for seconds, which are dropped on write and zeroed on read.
 * GetBytes reserializes on every access.
 */
using System;
using Dratara.Infrastructure.Communication.VCX.Objects;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Blacklist
{
    public class VCXBlacklistEntry
    {
        private byte[] _bytes;
        //UserId
        public uint Id { get; set; }
        /// <summary>
        /// Time when credential will be removed from blacklist
        /// </summary>
        public DateTime ExpiryTime { get; set; }
        public VCXBlacklistEntry() { }

        public VCXBlacklistEntry(byte[] bytes)
        {
            Deserialize(bytes);
        }
        /// <summary>
        /// Serialize blacklist entry
        /// </summary>
        public void Serialize()
        {
            using (var data = new System.IO.MemoryStream())
            {
                using (var bw = new System.IO.BinaryWriter(data))
                {
                    bw.Write(Id);
                    // The year is split into century and year-within-century so that each part
                    // fits one byte; for 2031-07-15 08:30 the six values converted are 20, 31, 7,
                    // 15, 8 and 30.
                    bw.Write(Utils.VCXUtils.DecimalToBCD(Convert.ToByte(ExpiryTime.Year / 100)));
                    bw.Write(Utils.VCXUtils.DecimalToBCD(Convert.ToByte(ExpiryTime.Year % 100)));
                    bw.Write(Utils.VCXUtils.DecimalToBCD(Convert.ToByte(ExpiryTime.Month)));
                    bw.Write(Utils.VCXUtils.DecimalToBCD(Convert.ToByte(ExpiryTime.Day)));
                    bw.Write(Utils.VCXUtils.DecimalToBCD(Convert.ToByte(ExpiryTime.Hour)));
                    bw.Write(Utils.VCXUtils.DecimalToBCD(Convert.ToByte(ExpiryTime.Minute)));
                }

                _bytes = data.ToArray();
            }

        }

        /// <summary>
        /// Deserialize blacklist entry
        /// </summary>
        /// <param name="bytes"></param>
        public void Deserialize(byte[] bytes)
        {
            byte[] expTimeBytes;

            using (var stream = new System.IO.MemoryStream(bytes))
            {
                using (var br = new System.IO.BinaryReader(stream))
                {
                    Id = br.ReadUInt32();
                    // At the end of the stream ReadBytes returns fewer than 6 bytes, so a short
                    // record fails on the indexing below rather than here.
                    expTimeBytes = br.ReadBytes(6);
                    // The year is recombined as century*100 + year; a month, day, hour or minute
                    // out of range makes the DateTime constructor throw.
                    ExpiryTime = new DateTime(Utils.VCXUtils.BCDToDecimal(expTimeBytes[0]) * 100 + Utils.VCXUtils.BCDToDecimal(expTimeBytes[1]),
                        Utils.VCXUtils.BCDToDecimal(expTimeBytes[2]), Utils.VCXUtils.BCDToDecimal(expTimeBytes[3]),
                        Utils.VCXUtils.BCDToDecimal(expTimeBytes[4]), Utils.VCXUtils.BCDToDecimal(expTimeBytes[5]), 0);
                }
            }
        }

        public byte[] GetBytes
        {
            get
            {
                Serialize();
                return _bytes;
            }
        }
    }
}
