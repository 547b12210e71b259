using System;
using System.IO;
using System.Linq;
using Dratara.Racs.Infrastructure.Import.Source;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv.Tests
{
    public class CsvImportSourceTests
    {
        [Fact]
        public void A_file_gives_each_user_once_as_a_person_with_the_codes_of_the_row_as_factors_and_drops_rows_without_a_user()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "users.csv");
            File.WriteAllLines(file, new[]
            {
                "1;John;Smith;E-1;00AB12;4711;0;Staff;;true;john.jpg;;;;;5",
                "1;John;Smith;E-1;00AB12;4711;0;Staff;;true",
                "2;;;E-2;;;;Staff;;true",
                "3;Ann;;;;;;;;false",
                "4;too;short"
            });
            try
            {
                var source = (IRacsImportSource)new CsvImportSourceFactory().Create(new CsvImportSourceParameters(file, folder), null);

                Assert.Equal(new[] { "Staff" }, source.GetGroups().Select(g => g.Name));
                Assert.Equal(new[] { "John Smith", "Ann" }, source.GetPersons().Select(p => p.Name));
                Assert.Equal(Path.Combine(folder, "john.jpg"), source.GetPersons()[0].PhotoPath);

                var credentials = source.GetCredentials();
                var john = credentials.First(c => c.UserName == "John Smith");
                Assert.Equal(0, john.Disable);
                Assert.Equal(new[] { "4711", "00AB12" }, john.Factors.Select(f => f.Value));
                Assert.Equal(5, john.Factors[1].FactorTypeID);
                var ann = credentials.Single(c => c.UserName == "Ann");
                Assert.Equal(1, ann.Disable);
                Assert.Empty(ann.Factors);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
