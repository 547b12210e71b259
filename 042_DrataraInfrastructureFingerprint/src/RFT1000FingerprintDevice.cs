/*
 * Adapts a LAN fingerprint reader to the IFingerprintDevice interface so callers need not know the
 * reader's concrete type. Each member is a thin pass-through: connecting skips the firmware
 * version check, enrollment uses a first scan that returns an assigned user ID and then a second
 * scan for that ID, and card UIDs are normalized into compact hex strings.
 */
using System;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.RFT;
using Dratara.Infrastructure.Device.RFT.Common.Objects;
using Dratara.Infrastructure.Device.RFT14;
using Dratara.Infrastructure.Fingerprint.Common;

namespace Dratara.Infrastructure.Fingerprint.RFT1000
{
    /// <summary>
    /// Wraps one LAN reader; every reader call except connect and card read goes through the
    /// RFTDraneNorice base.
    /// </summary>
    public class RFT1000FingerprintDevice : IFingerprintDevice
    {
        /// <summary>
        /// Set once in the constructor and shared by every member, so all calls act on the same
        /// reader connection.
        /// </summary>
        private readonly RFT14DraneNoriceLan _externalDevice;

        public RFT1000FingerprintDevice(RFT14DraneNoriceLan device)
        {
            _externalDevice = device;
        }

        /// <summary>
        /// Connects without checking the reader's firmware version.
        /// </summary>
        public void Connect() => _externalDevice.ConnectWithoutFirmwareVersionCheck();

        public void Disconnect() => ((RFTDraneNorice)_externalDevice).Close();

        public bool IsOpen() => ((RFTDraneNorice) _externalDevice).IsOpen();

        /// <summary>
        /// Suspend and Resume make the same call and differ only in the flag, true here and false
        /// in Resume.
        /// </summary>
        public void Suspend() => ((RFTDraneNorice)_externalDevice).SuspendReader(true);

        public void Resume() => ((RFTDraneNorice)_externalDevice).SuspendReader(false);

        public void DeleteUser(uint userId) => ((RFTDraneNorice)_externalDevice).DeleteUser(userId);

        public void DeleteAllUsers() => ((RFTDraneNorice)_externalDevice).DeleteAllUsers();

        /// <summary>
        /// Only the ID, cast to uint, and the patterns are copied into the reader's own user type.
        /// </summary>
        public void SendUserToDevice(FingerprintUserDTO user) => ((RFTDraneNorice)_externalDevice).SendUserToDevice(new RFTUserDTO
        {
            ID = (uint)user.ID,
            Patterns = user.Patterns
        });

        /// <summary>
        /// Strips spaces and leading zeros from the UID hex, so "00 1A 2B" becomes "1A2B"; an
        /// all-zero UID yields an empty string.
        /// </summary>
        public string GetCardNumber() => _externalDevice.GetCardCodes().UidHex.Replace(" ", string.Empty).TrimStart('0');

        /// <summary>
        /// The reader assigns the user ID; when checkUnique is true, the call that checks for
        /// duplicates is used.
        /// </summary>
        public uint FirstScanWithAutoId(bool checkUnique)
        {
            return checkUnique
                ? ((RFTDraneNorice)_externalDevice).FirstScanWithAutoId()
                : ((RFTDraneNorice)_externalDevice).FirstScanWithAutoIdAndNoDuplicationChecking();
        }

        public void SecondScan(uint userId) => ((RFTDraneNorice)_externalDevice).SecondScan(userId);

        public void CancelScan() => ((RFTDraneNorice)_externalDevice).CancelScan();

        /// <summary>
        /// The second argument is always 0.
        /// </summary>
        public byte[] VerifyScanAndGetUserFingerprint(uint userId)
            => ((RFTDraneNorice)_externalDevice).VerifyScanAndGetUserFingerprint(userId, 0);

        /// <summary>
        /// Gives callers the raw reader for members this interface does not cover.
        /// </summary>
        public IDraneNorice ExternalDevice => _externalDevice;
    }
}
