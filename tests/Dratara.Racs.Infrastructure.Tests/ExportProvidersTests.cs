using System.IO;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import.Racs.Csv;
using Dratara.Racs.Infrastructure.Export;
using Xunit;

namespace Dratara.Racs.Infrastructure.Tests
{
    public class ExportProvidersTests
    {
        [Fact]
        public void The_RACS_CSV_export_writes_the_persons_credentials_and_factors_as_the_RACS_CSV_import_reads_them()
        {
            var path = Path.GetTempFileName();
            using (var server = new ImportServer())
            using (var context = server.ContextFactory.Create())
            {
                var card = new CredentialAuthenticationFactorType { Name = "Card", Type = (short)FactorFormatTypes.CardNumber, IsInBuild = true };
                var pin = new CredentialAuthenticationFactorType { Name = "PIN", Type = (short)FactorFormatTypes.Pin, IsInBuild = true };
                var person = new AccessUserPerson { Name = "John Smith", FirstName = "John", LastName = "Smith", Group = new AccessUserGroup { Name = "Staff" } };
                context.AddRange(card, pin, person);
                context.SaveChanges();
                var credential = AccessCredential.CreateNew("Card of John", 0, null, null, null, null, 0, 0, false, false, false);
                credential.AccessUserGlobalID = person.GlobalID;
                context.Add(credential);
                context.SaveChanges();
                context.AddRange(new CredentialAuthenticationFactor { Name = "Card", Value = "26", FactorTypeID = card.ID, AccessCredentialID = credential.ID },
                    new CredentialAuthenticationFactor { Name = "PIN", Value = "1234", FactorTypeID = pin.ID, AccessCredentialID = credential.ID });
                context.SaveChanges();

                server.ServerProxy.GetService<IExportProviderFactory>().Create(ExportProviderType.RacsCsv).Export(path, true);

                var source = (RacsCsvImportSource)new RacsCsvImportSourceFactory().Create(new RacsCsvImportSourceParameters(path), null);
                var read = source.GetPersons().Single();
                Assert.Equal(new[] { "John Smith", "John", "Smith", "Staff" }, new[] { read.Name, read.FirstName, read.LastName, read.GroupName });
                var readCredential = source.GetCredentials().Single();
                Assert.Equal(new[] { "Card of John", "John Smith" }, new[] { readCredential.Name, readCredential.UserName });
                Assert.Equal(new[] { "1234", "26" }, readCredential.Factors.Select(f => f.Value).OrderBy(v => v));
                Assert.Contains(";1A;False;HEX", File.ReadAllText(path));
                File.Delete(path);
            }
        }
    }
}
