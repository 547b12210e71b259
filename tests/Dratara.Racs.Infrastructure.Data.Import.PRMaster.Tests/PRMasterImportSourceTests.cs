/*
 * Builds an XML configuration with Groups, Users, keyboard-code, transponder-code and
 * fingerprint-template tables and reads it through PRMasterImportSourceFactory. The test checks
 * that only users not marked deleted become persons. Each such user's codes are expected to gather
 * into one credential. It then runs every supported import type in order against an ImportServer
 * holding a same-named person in another group.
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

namespace Dratara.Racs.Infrastructure.Data.Import.PRMaster.Tests
{
    public class PRMasterImportSourceTests
    {
        /// <summary>
        /// Builds one Users row of 39 "&lt;f&gt;" cells, all "null" except those set here. The id
        /// goes in cell 0, the guid in 1, the names in 2 and 3, and "E-" plus the id in 4. The
        /// group id goes in 6, the image in 10, the until date in 17 and the deleted flag in 19.
        /// The remaining set cells hold fixed values.
        /// </summary>
        private static string User(string id, string guid, string first, string last, string groupId, string image, string until, string deleted)
        {
            var cells = Enumerable.Repeat("null", 39).ToArray();
            cells[0] = id; cells[1] = guid; cells[2] = first; cells[3] = last; cells[4] = "E-" + id; cells[5] = "1";
            cells[6] = groupId; cells[8] = "1"; cells[10] = image; cells[17] = until; cells[19] = deleted; cells[28] = "0"; cells[29] = "1";
            return "<row>" + string.Concat(cells.Select(c => "<f>" + c + "</f>")) + "</row>";
        }

        [Fact]
        public void A_configuration_gives_its_groups_its_users_left_as_persons_and_their_codes_as_one_credential_each_imported_as_theirs()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "config.xml");
            // Group 7 is "Staff" and both users point to it. Keyboard code 4711 is tied to user 1,
            // while 9999 has an empty first cell. The transponder row carries 1 in its third cell,
            // and the fingerprint template is tied to guid "g-1".
            File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<?xml:stylesheet type=\"text/xsl\" href=\"XMLtoHTMLTransform.xsl\"?>\n<config>"
                + "<table name=\"Groups\"><row><f>7</f><f>Staff</f><f>null</f><f>null</f></row></table>"
                + "<table name=\"Users\">" + User("1", "g-1", "John", "Smith", "7", @"C:\RCP\Photos\john.jpg", "2030-01-31", "0")
                + User("2", "g-2", "Old", "Leaver", "7", "", "", "1") + "</table>"
                + "<table name=\"Keyboard Codes\"><row><f>1</f><f>null</f><f>4711</f></row><row><f></f><f>null</f><f>9999</f></row></table>"
                + "<table name=\"Transponder Codes\"><row><f>00AB12</f><f>null</f><f>1</f></row></table>"
                + "<table name=\"FingerprintTemplates\"><row><f>g-1</f><f>TEMPLATE</f><f>3</f></row></table></config>");
            try
            {
                var source = (IRacsImportSource)new PRMasterImportSourceFactory().Create(new PRMasterImportSourceParameters(file, folder), null);

                Assert.Equal(new[] { "Staff" }, source.GetGroups().Select(g => g.Name));
                // "Old Leaver" carries deleted "1" and is expected to give no person.
                var person = Assert.Single(source.GetPersons());
                Assert.Equal("John Smith", person.Name);
                Assert.Equal("Staff", person.GroupName);
                // The stored photo path is absolute. Only its file name "john.jpg" is expected to
                // remain, joined to the folder.
                Assert.Equal(Path.Combine(folder, "john.jpg"), person.PhotoPath);

                var credential = Assert.Single(source.GetCredentials());
                Assert.Equal("John Smith", credential.UserName);
                Assert.Null(credential.ActivationTime);
                // The until cell "2030-01-31" becomes the expiry, and no activation time is set.
                Assert.Equal(new DateTime(2030, 1, 31), credential.ExpiryTime);
                // Factors are compared as value and format code, in the order keyboard,
                // transponder, fingerprint. Code 9999, with no user, is expected to be missing.
                Assert.Equal(new[] { "4711:" + (int)FactorFormatTypes.Pin, "00AB12:" + (int)FactorFormatTypes.CardNumber, "TEMPLATE:" + (int)FactorFormatTypes.Fingerprint },
                    credential.Factors.Select(f => f.Value + ":" + f.FactorType));

                // the import (no licence: the person stands already) moves the person to its group and links the credential to it
                using (var server = new ImportServer())
                {
                    // John starts in a group named "Old", so a move to "Staff" can be seen
                    // afterwards.
                    var john = new AccessUserPerson { Name = "John Smith", Group = new AccessUserGroup { Name = "Old" } };
                    using (var context = server.ContextFactory.Create())
                    {
                        context.Add(john);
                        context.SaveChanges();
                    }
                    // Runs each type the source reports, in ascending Order. The assertions below
                    // expect the group, the person's move and the credential link after all of
                    // them.
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        server.ServerProxy.GetService<IImportCommandFactory>().Create(type.Code, source).Execute(CancellationToken.None);
                    }
                    using (var context = server.ContextFactory.Create())
                    {
                        // The person's new group ID and the owner of the only non-template
                        // credential are compared as one pair.
                        Assert.Equal(new[] { context.Set<AccessUserGroup>().Single(g => g.Name == "Staff").ID, john.GlobalID },
                            new[] { context.Set<AccessUserPerson>().Single().GroupID, context.Set<AccessCredential>().Single(c => !c.IsTemplate).AccessUserGlobalID });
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
