using System;
using System.IO;
using System.Text;
using Dratara.Infrastructure.Device.RFT.Common.Objects;

namespace Dratara.Infrastructure.Device.RFT
{
    /// <summary>
    /// The commands of an RFT fingerprint reader. Each command goes out as a frame of its code,
    /// the length of its data and the data; the reader answers with a status, a length and the
    /// answer's data, or the reason it refused the command. The connection is the subclass's.
    /// </summary>
    public abstract class RFTDraneNorice : IDraneNorice
    {
        protected const byte SuspendCommand = 0x01;
        protected const byte DeleteUserCommand = 0x02;
        protected const byte DeleteAllUsersCommand = 0x03;
        protected const byte SendUserCommand = 0x04;
        protected const byte FirstScanCommand = 0x05;
        protected const byte SecondScanCommand = 0x06;
        protected const byte CancelScanCommand = 0x07;
        protected const byte VerifyScanCommand = 0x08;
        protected const byte ReadCardCommand = 0x09;

        public abstract void Close();

        /// <summary>
        /// A fingerprint reader holds no configuration that the configuration tools edit.
        /// </summary>
        IConfiguration IDraneNorice.ReadConfiguration() => throw new NotSupportedException();

        int IDraneNorice.WriteConfiguration(IConfiguration configuration) => throw new NotSupportedException();

        public abstract bool IsOpen();

        /// <summary>
        /// The open connection to the reader.
        /// </summary>
        protected abstract Stream Channel { get; }

        /// <summary>
        /// Sends one command and returns the data of the reader's answer; a refused command
        /// throws an <see cref="InvalidOperationException"/> with the reader's reason.
        /// </summary>
        protected byte[] Execute(byte command, byte[] data)
        {
            var writer = new BinaryWriter(Channel);
            writer.Write(command);
            writer.Write(data.Length);
            writer.Write(data);
            writer.Flush();

            var reader = new BinaryReader(Channel);
            byte status = reader.ReadByte();
            byte[] answer = reader.ReadBytes(reader.ReadInt32());
            if (status != 0)
                throw new InvalidOperationException(Encoding.UTF8.GetString(answer));
            return answer;
        }

        public void SuspendReader(bool suspend) => Execute(SuspendCommand, new[] { (byte)(suspend ? 1 : 0) });

        public void DeleteUser(uint userId) => Execute(DeleteUserCommand, BitConverter.GetBytes(userId));

        public void DeleteAllUsers() => Execute(DeleteAllUsersCommand, new byte[0]);

        /// <summary>
        /// Stores the user with its templates on the reader, replacing a user with the same ID.
        /// </summary>
        public void SendUserToDevice(RFTUserDTO user)
        {
            var data = new MemoryStream();
            var writer = new BinaryWriter(data);
            writer.Write(user.ID);
            writer.Write((byte)user.Patterns.Count);
            foreach (byte[] pattern in user.Patterns)
            {
                writer.Write((ushort)pattern.Length);
                writer.Write(pattern);
            }
            Execute(SendUserCommand, data.ToArray());
        }

        /// <summary>
        /// Scans the finger on the sensor as the first of two enrolment scans and returns the ID
        /// the reader gives the new user; a finger already stored on the reader is refused.
        /// </summary>
        public uint FirstScanWithAutoId() => BitConverter.ToUInt32(Execute(FirstScanCommand, new byte[] { 1 }), 0);

        public uint FirstScanWithAutoIdAndNoDuplicationChecking() => BitConverter.ToUInt32(Execute(FirstScanCommand, new byte[] { 0 }), 0);

        /// <summary>
        /// Scans the same finger again; the reader then stores the user under the ID of the first
        /// scan.
        /// </summary>
        public void SecondScan(uint userId) => Execute(SecondScanCommand, BitConverter.GetBytes(userId));

        public void CancelScan() => Execute(CancelScanCommand, new byte[0]);

        /// <summary>
        /// Scans the finger on the sensor and returns the user's template with that index when the
        /// finger matches it.
        /// </summary>
        public byte[] VerifyScanAndGetUserFingerprint(uint userId, byte patternIndex)
        {
            var data = new byte[5];
            BitConverter.GetBytes(userId).CopyTo(data, 0);
            data[4] = patternIndex;
            return Execute(VerifyScanCommand, data);
        }
    }
}
