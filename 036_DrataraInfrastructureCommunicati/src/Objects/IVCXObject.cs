/*
 * Contract for objects that serialize to plain or encrypted bytes and can decrypt themselves from
 * received bytes.
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects
{
    public interface IVCXObject
    {
        byte[] GetBytes { get; }
        byte[] GetEncryptedBytes { get; }
        void Serialize();
        void Deserialize();
        void Decrypt(byte[] bytes);
    }
}
