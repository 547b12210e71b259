/*
 * Encrypts a VC88 configuration with a key string and decrypts it with the same key into a new
 * instance, expecting equal text and values. Decrypting with another key must either throw
 * CryptographicException or produce a different configuration.
 */
using System.Security.Cryptography;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.VCX;
using Xunit;

namespace Dratara.Infrastructure.Device.Tests
{
    public class VC88ConfigurationTests
    {
        [Fact]
        public void EncryptedConfigurationReadsBackWithItsKeyOnly()
        {
            var written = (VC88Configuration)new VC88Configuration().Default;
            written.LoudnessLevel = 3;
            written.BacklightDim = OnOff.Off;
            written.IPAddress = "127.0.0.1";
            written.FtpPassword = "secret";
            // The key string is passed directly to ToEncryptedString; the result is a string.
            var encrypted = written.ToEncryptedString("communication key");

            var read = new VC88Configuration();
            read.FromEncryptedString(encrypted, "communication key");

            Assert.Equal(written.ToString(), read.ToString());
            Assert.Equal(3u, read.LoudnessLevel);
            Assert.Equal("127.0.0.1", read.IPAddress);
            // With another key the decryption is refused, or (when the wrong key's padding happens to be valid)
            // what it reads is not the configuration written.
            var readWithAnotherKey = new VC88Configuration();
            // Either outcome is acceptable, so returning from the catch ends the test as passed.
            try
            {
                readWithAnotherKey.FromEncryptedString(encrypted, "another key");
            }
            catch (CryptographicException)
            {
                return;
            }
            // Reached only if decryption did not throw; the content read must then differ from
            // what was written.
            Assert.NotEqual(written.ToString(), readWithAnotherKey.ToString());
        }
    }
}
