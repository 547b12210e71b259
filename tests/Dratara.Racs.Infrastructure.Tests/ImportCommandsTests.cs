using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Infrastructure.Data.Import;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import.Racs;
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

        [Fact]
        public void A_RACS_exports_asset_types_and_assets_are_imported_and_its_factor_types_refused_without_a_licence()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""AssetTypes"": [ { ""Name"": ""Laptop"" } ],
                ""Assets"": [ { ""Name"": ""Laptop 7"", ""TypeName"": ""Laptop"", ""GroupName"": ""Store"" }, { ""Name"": ""Key 2"", ""TypeName"": ""Key"", ""GroupName"": ""Store"" } ],
                ""FactorTypes"": [ { ""Name"": ""Card"", ""Type"": 0, ""FormatCode"": 1, ""Classes"": [ 1 ] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    server.ServerProxy.GetService<IAccessUserGroupProxyService>().Insert(new AccessUserGroup { Name = "Store" });
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        var command = commands.Create(type.Code, source);
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    var laptop = server.ServerProxy.GetService<IAccessUserAssetTypeProxyService>().GetAllListItems().Single();
                    Assert.Equal("Laptop", laptop.Name);
                    var assets = server.ServerProxy.GetService<IAccessUserAssetProxyService>().GetAllListItems().OrderBy(a => a.Name).ToList();
                    Assert.Equal(new[] { "Key 2", "Laptop 7" }, assets.Select(a => a.Name));
                    Assert.Equal(new int?[] { null, laptop.ID }, assets.Select(a => a.TypeID));
                    Assert.Single(errors, e => e.Contains("AccessUserAssetTypeNotFound"));
                    Assert.DoesNotContain(server.ServerProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems(), f => f.Name == "Card");
                    Assert.Contains(errors, e => e.Contains("CredentialAuthenticationFactorType"));
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }
    
        [Fact]
        public void A_RACS_exports_configuration_is_imported_in_order_and_a_controller_needs_a_known_network()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""Networks"": [ { ""Name"": ""Building A"" } ],
                ""AccessControllers"": [ { ""Name"": ""Hall"", ""NetworkName"": ""Building B"" } ],
                ""EventLogEntryCategories"": [ { ""Name"": ""Night"" } ],
                ""CctvDevices"": [ { ""Name"": ""Gate camera"" } ],
                ""Roles"": [ { ""Name"": ""Guards"", ""CommandPermissions"": [] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        var command = commands.Create(type.Code, source);
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    Assert.Equal(new[] { "Building A" }, server.ServerProxy.GetService<INetworkProxyService>().GetAllListItems().Select(n => n.Name));
                    Assert.Empty(server.ServerProxy.GetService<IAccessControllerProxyService>().GetAllWithoutCheckingPermission());
                    Assert.Contains("Network", errors.Single());
                    Assert.Contains(server.ServerProxy.GetService<IEventLogProxyService>().GetAllCategories(), c => c.Name == "Night");
                    Assert.Equal(new[] { "Gate camera" }, server.ServerProxy.GetService<ICctvDeviceProxyService>().GetAllListItems().Select(d => d.Name));
                    Assert.Contains(server.ServerProxy.GetService<IRoleProxyService>().GetAllListItems(), r => r.Name == "Guards");
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }
}
}
