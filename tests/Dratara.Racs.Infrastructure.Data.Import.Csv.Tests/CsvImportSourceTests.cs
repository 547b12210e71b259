/*
 * Reads a semicolon-separated user file through CsvImportSourceFactory and checks the groups,
 * persons and credentials it yields. It then runs the credential import against an ImportServer
 * whose database already holds a person with the same name. The temporary folder serves as the
 * file's home and as the base for photo paths, and it is deleted however the test ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Infrastructure.Tests;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv.Tests
{
    public class CsvImportSourceTests
    {
        [Fact]
        public void A_file_gives_each_user_once_as_a_person_with_the_codes_of_the_row_as_factors_imported_as_theirs_and_drops_rows_without_a_user()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "users.csv");
            // Rows one and two are the same user 1, and the assertions expect a single person from
            // them. Row three has no first or last name and row five has only three cells; the
            // assertions expect neither to give a person.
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
                // The bare photo name "john.jpg" of the first row is expected to be joined to the
                // folder passed as the parameters' second argument.
                Assert.Equal(Path.Combine(folder, "john.jpg"), source.GetPersons()[0].PhotoPath);

                var credentials = source.GetCredentials();
                var john = credentials.First(c => c.UserName == "John Smith");
                Assert.Equal(0, john.Disable);
                // The expected order is "4711" then "00AB12", the reverse of their column order in
                // the row. The trailing 5 of the first row shows up as the second factor's
                // FactorTypeID.
                Assert.Equal(new[] { "4711", "00AB12" }, john.Factors.Select(f => f.Value));
                Assert.Equal(5, john.Factors[1].FactorTypeID);
                var ann = credentials.Single(c => c.UserName == "Ann");
                // Ann's tenth cell is "false" and gives Disable 1, while John's "true" gives 0.
                Assert.Equal(1, ann.Disable);
                Assert.Empty(ann.Factors);

                // the import (no licence: the person stands already) links the credential named after the person to it
                using (var server = new ImportServer())
                {
                    var person = new AccessUserPerson { Name = "John Smith" };
                    using (var context = server.ContextFactory.Create())
                    {
                        context.Add(person);
                        context.SaveChanges();
                    }
                    // Only the credential type is imported, so no person comes from the file. The
                    // link can only reach the person stored just above.
                    server.ServerProxy.GetService<IImportCommandFactory>().Create(ImportObjectTypes.Credential.Code, source).Execute(CancellationToken.None);
                    using (var context = server.ContextFactory.Create())
                    {
                        Assert.Equal(person.GlobalID, context.Set<AccessCredential>().Single(c => c.Name == "John Smith").AccessUserGlobalID);
                    }
                }
            }
            finally
            {
                // The recursive delete sits in finally so the temporary folder goes even when an
                // assertion fails.
                Directory.Delete(folder, true);
            }
        }
    }
}
