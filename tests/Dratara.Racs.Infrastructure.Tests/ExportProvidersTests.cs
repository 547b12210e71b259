/*
 * Exports a seeded database as RACS CSV to a temporary file, then imports that file into a second
 * new database. In that database only the person, by name, and the two built-in factor types stand
 * beforehand. The asserts compare the seeded values with the imported person's names, external
 * identifier and group, the credential's fields and both factors. The file is deleted in finally
 * whether or not an assert fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import.Racs.Csv;
using Dratara.Racs.Infrastructure.Export;
using Xunit;

namespace Dratara.Racs.Infrastructure.Tests
{
    public class ExportProvidersTests
    {
        [Fact]
        public void The_RACS_CSV_export_imported_into_a_new_database_gives_back_the_persons_names_group_credentials_and_factors()
        {
            // GetTempFileName creates the empty file that the export writes and the import reads.
            var path = Path.GetTempFileName();
            try
            {
                using (var server = new ImportServer())
                using (var context = server.ContextFactory.Create())
                {
                    var card = new CredentialAuthenticationFactorType { Name = "Card", Type = (short)FactorFormatTypes.CardNumber, IsInBuild = true };
                    var pin = new CredentialAuthenticationFactorType { Name = "PIN", Type = (short)FactorFormatTypes.Pin, IsInBuild = true };
                    // Polish letters in the names check that the text survives the CSV round trip.
                    var person = new AccessUserPerson { Name = "Łucja Żak", FirstName = "Łucja", LastName = "Żak", UserExternalIdentifier = "E-17", Group = new AccessUserGroup { Name = "Staff" } };
                    context.AddRange(card, pin, person);
                    // Saved first so the factor types and the person exist before the credential
                    // and factors refer to them.
                    context.SaveChanges();
                    // The final asserts expect owner type 1, this activation time, thread
                    // authority 2 and master exemption true to come back from the import.
                    var credential = AccessCredential.CreateNew("Card of Łucja", 1, new DateTime(2026, 1, 2, 3, 4, 5), null, null, null, 0, 2, true, false, false);
                    credential.CallType = 3;
                    credential.AccessUserGlobalID = person.GlobalID;
                    context.Add(credential);
                    // This save assigns credential.ID, which both factors reference.
                    context.SaveChanges();
                    context.AddRange(new CredentialAuthenticationFactor { Name = "Card", Value = "26", FactorTypeID = card.ID, AccessCredentialID = credential.ID },
                        new CredentialAuthenticationFactor { Name = "PIN", Value = "1234", FactorTypeID = pin.ID, AccessCredentialID = credential.ID });
                    context.SaveChanges();

                    server.ServerProxy.GetService<IExportProviderFactory>().Create(ExportProviderType.RacsCsv).Export(path, true);
                }
                // The card value 26 is written as hexadecimal 1A, followed by the HEX marker.
                Assert.Contains(";1A;False;HEX", File.ReadAllText(path));

                using (var server = new ImportServer())
                {
                    // No licence: the import adds no person or factor type, so the person (by name) and the built-in types stand.
                    var types = new[] { new CredentialAuthenticationFactorType { Name = "Card", Type = (short)FactorFormatTypes.CardNumber, IsInBuild = true },
                        new CredentialAuthenticationFactorType { Name = "PIN", Type = (short)FactorFormatTypes.Pin, IsInBuild = true } };
                    var person = new AccessUserPerson { Name = "Łucja Żak" };
                    using (var context = server.ContextFactory.Create())
                    {
                        context.AddRange(types[0], types[1], person);
                        context.SaveChanges();
                    }
                    // No service container is passed to the CSV source.
                    var source = new RacsCsvImportSourceFactory().Create(new RacsCsvImportSourceParameters(path), null);
                    var errors = new List<string>();
                    // Each type the source offers is imported in ascending Order.
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        var command = server.ServerProxy.GetService<IImportCommandFactory>().Create(type.Code, source);
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    // the licence's credential limit stores it inactive; nothing else is refused
                    Assert.Equal(new[] { "AccessCredentialInactivatedDueToLimit" }, errors);
                    using (var context = server.ContextFactory.Create())
                    {
                        person = context.Set<AccessUserPerson>().Single();
                        // Single also checks that the import created the group once, since the new
                        // database held none.
                        var group = context.Set<AccessUserGroup>().Single();
                        Assert.Equal(new[] { "Łucja", "Żak", "E-17", "Staff" }, new[] { person.FirstName, person.LastName, person.UserExternalIdentifier, group.Name });
                        // The person is linked to the group the import created.
                        Assert.Equal(group.ID, person.GroupID);
                        var credential = context.Set<AccessCredential>().Single(c => !c.IsTemplate);
                        Assert.Equal(new object[] { "Card of Łucja", person.GlobalID, (byte)1, new DateTime(2026, 1, 2, 3, 4, 5), (byte)2, 3, true },
                            new object[] { credential.Name, credential.AccessUserGlobalID, credential.OwnerType, credential.ActivationTime, credential.ThreadAuthority, credential.CallType, credential.MasterExemption });
                        // Both factors come back with their decimal values and point at this
                        // database's factor type and credential IDs.
                        Assert.Equal(new[] { "Card 26 " + types[0].ID + " " + credential.ID, "PIN 1234 " + types[1].ID + " " + credential.ID },
                            context.Set<CredentialAuthenticationFactor>().Where(f => !f.IsTemplate).OrderBy(f => f.Name).AsEnumerable().Select(f => f.Name + " " + f.Value + " " + f.FactorTypeID + " " + f.AccessCredentialID));
                    }
                }
            }
            finally
            {
                // Deleted even when an assert above fails.
                File.Delete(path);
            }
        }
    }
}
