using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.Import.Racs.Csv;
using Xunit;

namespace Dratara.Racs.Infrastructure.Tests
{
    public class ImportCommandsTests
    {
        [Fact]
        public void A_files_groups_persons_and_credentials_are_imported_as_far_as_no_licence_lets_them()
        {
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, new[]
            {
                "1;John Smith;John;Smith;E-17;;Staff;#CRED;Card of John;true;false;;;;;;#FACTOR;Card;0;0;;1A;false;HEX",
                "2;Ann Lee;Ann;Lee;;;Staff",
                "broken"
            });
            using (var server = new ImportServer())
            {
                try
                {
                    var source = new RacsCsvImportSourceFactory().Create(new RacsCsvImportSourceParameters(path), null);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        var command = commands.Create(type.Code, source);
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    Assert.Equal(new[] { "Staff" }, server.ServerProxy.GetService<IAccessUserGroupProxyService>().GetAllListItems().Select(g => g.Name));
                    Assert.Empty(server.ServerProxy.GetService<IAccessUserPersonProxyService>().GetAllListItems());
                    Assert.Equal(2, errors.Count(e => e.Contains("AccessUserPerson")));
                    var credential = server.ServerProxy.GetService<IAccessCredentialProxyService>().GetAllListItems().Single();
                    Assert.Equal("Card of John", credential.Name);
                    Assert.Equal(1, credential.Disable);
                    Assert.Equal(3, errors.Count(e => e == "ParsingError"));
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }
    }
}
