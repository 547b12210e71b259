/*
 * Supplies the nine-byte table that Encryptor and Decryptor both use to mask and unmask the stored
 * IV.
 */
namespace Dratara.Infrastructure.Cryptography.Aes128Cbc
{
	internal static class Constants
	{
        public static byte[] ShedowTable
        {
            get
            {
                return new byte[]
                {
                    145, 221, 16, 152, 38, 249, 91, 103, 18
                };
            }
        }
    }
}
