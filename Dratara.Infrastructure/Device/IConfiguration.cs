namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device configuration: its defaults, a copy, and its text, byte and encrypted forms.
    /// </summary>
    public interface IConfiguration
    {
        IConfiguration Default { get; }

        IConfiguration CloneConfig();

        void FromString(string str);

        byte[] ToBytesArray();

        void FromBytesArray(byte[] bytes);

        byte[] ToEncryptedBytesArray(string encryptionKey);

        void FromEncryptedBytesArray(byte[] bytes, string encryptionKey);

        string ToEncryptedString(string encryptionKey);

        void FromEncryptedString(string str, string encryptionKey);
    }
}
