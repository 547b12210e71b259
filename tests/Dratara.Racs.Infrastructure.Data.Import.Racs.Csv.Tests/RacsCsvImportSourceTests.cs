/*
 * Reads a RACS CSV export through RacsCsvImportSourceFactory. The lines hold person cells followed
 * by "#CRED" credential and "#FACTOR" factor sections. The test checks groups, persons, photo
 * paths, credentials, factor values and the reported line of an unreadable row. It then saves a
 * real image at the expected photo path and imports persons into an ImportServer that already
 * stores John.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import.Racs.Csv;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Infrastructure.Tests;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv.Tests
{
    public class RacsCsvImportSourceTests
    {
        [Fact]
        public void A_file_gives_its_groups_persons_and_their_credentials_with_factors_and_tells_the_line_it_cannot_read_and_a_stored_person_takes_its_photo()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var path = Path.Combine(folder, "persons.csv");
            // The photo path is expected under Images\AccessUserPersons next to the CSV file. The
            // folder must exist so the bitmap can be saved there later.
            Directory.CreateDirectory(Path.Combine(folder, "Images", "AccessUserPersons"));
            // The third line has empty person cells and only a "#CRED" section, so it gives a
            // credential but no person. "broken" is the line that cannot be read.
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
                // The bare photo name "john.jpg" is expected to resolve under
                // Images\AccessUserPersons beside the CSV file.
                Assert.Equal(Path.Combine(Path.GetDirectoryName(path), "Images", "AccessUserPersons", "john.jpg"), john.PhotoPath);
                Assert.Equal("E-17", john.UserExternalIdentifier);

                var credentials = source.GetCredentials();
                Assert.Equal(new[] { "Card of John", "Spare card" }, credentials.Select(c => c.Name));
                Assert.Equal("John Smith", credentials[0].UserName);
                Assert.Equal(0, credentials[0].Disable);
                // "true" after the credential name gives Disable 0 and "false" gives 1.
                Assert.Equal(1, credentials[1].Disable);
                // The factor cell "1A" is marked HEX and comes out as decimal "26" (1×16 + 10).
                Assert.Equal("26", credentials[0].Factors.Single().Value);

                Assert.Equal(new[] { 4 }, source.GetPersonsParsingErrors().Select(e => e.LineNumber));

                // the import (no licence: the person stands already) gives the stored person the photo of its row
                using (var bitmap = new Bitmap(8, 8))
                {
                    // An 8×8 bitmap written to the expected photo path gives the import a readable
                    // file to store as the photo.
                    bitmap.Save(john.PhotoPath);
                }
                using (var server = new ImportServer())
                {
                    using (var context = server.ContextFactory.Create())
                    {
                        context.Add(new AccessUserPerson { Name = "John Smith" });
                        context.SaveChanges();
                    }
                    // Only the person type is imported. The stored John has no photo until this
                    // step.
                    server.ServerProxy.GetService<IImportCommandFactory>().Create(ImportObjectTypes.Person.Code, source).Execute(CancellationToken.None);
                    using (var context = server.ContextFactory.Create())
                    {
                        Assert.NotEmpty(context.Set<AccessUserPerson>().Single().Photo);
                    }
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
