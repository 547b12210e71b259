/*
 * Takes MD70 default settings, changes several of them including a non-ASCII comment and two enum
 * values, writes them to INI text and parses that text into a new configuration. Every public
 * non-indexed property is then compared through reflection, and the re-serialized text must equal
 * the first text.
 */
using System.Linq;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.MD70;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Xunit;

namespace Dratara.Infrastructure.Device.MD70.Tests
{
    public class MD70ConfigurationTextTests
    {
        [Fact]
        public void ConfigurationWrittenToIniTextReadsBackEqual()
        {
            var written = (MD70Configuration)new MD70Configuration().Default;
            // The non-ASCII letter checks that the text format keeps characters outside ASCII.
            written.DevObject1Comment = "Entrance Ż";
            written.MDKeyType = MifareDesfireKeyType.Ktdes;
            written.MDCardType = MifareDesfireCardType.Ssn;
            written.QRKey = "0123456789ABCDEF";
            var text = written.ToString();

            var read = new MD70Configuration();
            read.FromString(text);

            // Indexers are excluded because GetValue without index arguments would throw on them.
            // Properties of type IConfiguration are skipped, so only setting values are compared.
            var differences = typeof(MD70Configuration).GetProperties()
                .Where(property => property.GetIndexParameters().Length == 0 && property.PropertyType != typeof(IConfiguration))
                .Where(property => !Equals(property.GetValue(written), property.GetValue(read)))
                .Select(property => property.Name + ": " + property.GetValue(written) + " / " + property.GetValue(read))
                .ToList();
            // Each difference lists the property name with its written and read values, so a
            // failure shows what was lost.
            Assert.Empty(differences);
            // The text must also be stable after one parse and write.
            Assert.Equal(text, read.ToString());
        }
    }
}
