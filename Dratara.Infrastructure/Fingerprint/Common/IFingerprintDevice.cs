using Dratara.Infrastructure.Device;

namespace Dratara.Infrastructure.Fingerprint.Common
{
    /// <summary>
    /// A fingerprint reader used to enrol, verify and store users' fingers.
    /// </summary>
    public interface IFingerprintDevice
    {
        void Connect();

        void Disconnect();

        bool IsOpen();

        void Suspend();

        void Resume();

        void DeleteUser(uint userId);

        void DeleteAllUsers();

        void SendUserToDevice(FingerprintUserDTO user);

        string GetCardNumber();

        /// <summary>
        /// First of the two scans of an enrolment; the reader gives the new user's ID.
        /// </summary>
        uint FirstScanWithAutoId(bool checkUnique);

        void SecondScan(uint userId);

        void CancelScan();

        /// <summary>
        /// Scans a finger, checks it against the user's and returns the user's template.
        /// </summary>
        byte[] VerifyScanAndGetUserFingerprint(uint userId);

        IDraneNorice ExternalDevice { get; }
    }
}
