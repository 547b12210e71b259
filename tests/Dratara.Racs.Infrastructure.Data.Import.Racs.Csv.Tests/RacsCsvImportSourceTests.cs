using System.IO;
using System.Linq;
using Dratara.Racs.Infrastructure.Data.Import.Racs.Csv;
using Dratara.Racs.Infrastructure.Import.Source;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv.Tests
{
    public class RacsCsvImportSourceTests
    {
        [Fact]
        public void A_file_gives_its_groups_persons_and_their_credentials_with_factors_and_tells_the_line_it_cannot_read()
        {
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, new[]
            {
                "1;John Smith;John;Smith;E-17;john.jpg;Staff;#CRED;Card of John;true;false;;;;;;#FACTOR;Card;0;0;;1A;false;HEX",
                "2;Ann Lee;Ann;Lee;;;Staff",
                ";;;;;;;#CRED;Spare card;false;false",
                "broken"
            });
            try
            {
                var source = (IRacsImportSource)new RacsCsvImportSourceFactory().Create(new RacsCsvImportSourceParameters(path), null);

                Assert.Equal(new[] { "Staff" }, source.GetGroups().Select(g => g.Name));
                var john = source.GetPersons().First();
                Assert.Equal(new[] { "John Smith", "Ann Lee" }, source.GetPersons().Select(p => p.Name));
                Assert.Equal(Path.Combine(Path.GetDirectoryName(path), "Images", "AccessUserPersons", "john.jpg"), john.PhotoPath);
                Assert.Equal("E-17", john.UserExternalIdentifier);

                var credentials = source.GetCredentials();
                Assert.Equal(new[] { "Card of John", "Spare card" }, credentials.Select(c => c.Name));
                Assert.Equal("John Smith", credentials[0].UserName);
                Assert.Equal(0, credentials[0].Disable);
                Assert.Equal(1, credentials[1].Disable);
                Assert.Equal("26", credentials[0].Factors.Single().Value);

                Assert.Equal(new[] { 4 }, source.GetPersonsParsingErrors().Select(e => e.LineNumber));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
