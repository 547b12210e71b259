/*
 * Packs one access privilege into 4 bytes and back. Byte 0 holds six feature flags in bits 0–5,
 * bytes 1 and 2 hold Id low byte first, and byte 3 holds the schedule number. The byte constructor
 * decodes at once, and GetBytes encodes afresh on each call.
 */
using System;
using Dratara.Infrastructure.Communication.VCX.Utils;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    [Serializable]
    public class AccessPrivilege
    {
        public AccessPrivilege(byte[] bytes)
        {
            Deserialize(bytes);
        }
        public AccessPrivilege() { }
        public AccessMatchingPrivileges AccessMatching { get; set; }
        public ToggleFunctionPrivileges ToggleFunction { get; set; }
        public UnlockTime UnlockTime { get; set; }
        public OfficeCardPrivileges OfficeCard { get; set; }
        public BlockingCardPrivileges BlockingCard { get; set; }
        public FastBlockingPrivileges FastBlocking { get; set; }
        public UInt16 Id { get; set; }
        public byte ScheduleNumber { get; set; }

        /// <summary>
        /// Needs at least 4 bytes, or the indexing throws IndexOutOfRangeException; bits 6 and 7 of
        /// the flag byte are ignored.
        /// </summary>
        private void Deserialize(byte[] bytes)
        {
            // A set bit 0 is door-id matching, as Serialize writes it.
            AccessMatching = ((bytes[0] & 0x01) == 0x01) ? AccessMatchingPrivileges.ACCESS_ACCORDING_TO_DOOR_ID : AccessMatchingPrivileges.ACCESS_ACCORDING_TO_DOOR_GROUP_ID;
            ToggleFunction = ((bytes[0] & 0x02) == 0x02) ? ToggleFunctionPrivileges.TOGGLE_FUNCTION_ACTIVE : ToggleFunctionPrivileges.TOGGLE_FUNCTION_INACTIVE;
            UnlockTime = ((bytes[0] & 0x04) == 0x04) ? UnlockTime.UNLOCK_TIME_EXTENDED : UnlockTime.UNLOCK_TIME_DEFAULT;
            OfficeCard = ((bytes[0] & 0x08) == 0x08) ? OfficeCardPrivileges.OFFICE_CARD_ENABLED : OfficeCardPrivileges.OFFICE_CARD_DISABLED;
            BlockingCard = ((bytes[0] & 0x10) == 0x10) ? BlockingCardPrivileges.BLOCKING_CARD_ENABLED : BlockingCardPrivileges.BLOCKING_CARD_DISABLED;
            FastBlocking = ((bytes[0] & 0x20) == 0x20) ? FastBlockingPrivileges.FAST_BLOCKING_ENABLED : FastBlockingPrivileges.FAST_BLOCKING_DISABLED;

            // Little-endian 16-bit Id: bytes 0x34 and 0x12 give 0x1234.
            Id = (UInt16)(bytes[1] | (bytes[2] << 8));
            // Any byte value is accepted here, but Serialize refuses values above 15, so such an
            // entry cannot be written back unchanged.
            ScheduleNumber = bytes[3];
        }

        private byte[] Serialize()
        {
            var bytes = new byte[4];

            // The check runs before any byte is built, so an out-of-range value produces no
            // partial output.
            if(ScheduleNumber > 0x0F)
                throw new VCXCredentialException("Schedule number is out of range (0..15)");

            // Each flag that does not have the listed value leaves its bit clear; with door-id
            // matching and fast blocking set, byte 0 is 0x01 | 0x20 = 0x21.
            bytes[0] |= (AccessMatching == AccessMatchingPrivileges.ACCESS_ACCORDING_TO_DOOR_ID) ? (byte) 0x01 : (byte) 0x00;
            bytes[0] |= (ToggleFunction == ToggleFunctionPrivileges.TOGGLE_FUNCTION_ACTIVE)
                ? (byte) 0x02
                : (byte) 0x00;
            bytes[0] |= (UnlockTime == UnlockTime.UNLOCK_TIME_EXTENDED) ? (byte) 0x04 : (byte) 0x00;
            bytes[0] |= (OfficeCard == OfficeCardPrivileges.OFFICE_CARD_ENABLED) ? (byte) 0x08 : (byte) 0x00;
            bytes[0] |= (BlockingCard == BlockingCardPrivileges.BLOCKING_CARD_ENABLED) ? (byte) 0x10 : (byte) 0x00;
            bytes[0] |= (FastBlocking == FastBlockingPrivileges.FAST_BLOCKING_ENABLED) ? (byte) 0x20 : (byte) 0x00;
            
            // Low byte first, matching Deserialize, so Id 0x1234 is written as 0x34, 0x12.
            bytes[1] = (byte)(Id & 0xFF);
            bytes[2] = (byte)((Id >> 8) & 0xFF);
            bytes[3] = ScheduleNumber;


            return bytes;

        }

        public byte[] GetBytes()
        {
            return Serialize();
        }
    }


}
