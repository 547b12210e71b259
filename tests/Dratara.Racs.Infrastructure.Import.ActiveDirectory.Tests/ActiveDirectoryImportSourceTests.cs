/*
 * Serves a small LDIF directory from an in-process LDAP server and builds an Active Directory
 * import source over one organizational unit and one group. It checks what the source offers. It
 * then runs each import command the source supports, in their order, on a new import database and
 * checks the person and credential that remain.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Infrastructure.DirectoryServices.Tests;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Racs.Infrastructure.Tests;
using Xunit;

namespace Dratara.Racs.Infrastructure.Import.ActiveDirectory.Tests
{
    public class ActiveDirectoryImportSourceTests
    {
        /// <summary>
        /// One person sits in the Staff unit and is also the only member of the Guards group, so
        /// that person is reachable through both chosen containers.
        /// </summary>
        private const string Directory = @"dn: dc=example,dc=org
objectClass: dcObject
objectClass: organization
o: Example
dc: example

dn: ou=Staff,dc=example,dc=org
objectClass: organizationalUnit
ou: Staff

dn: cn=Ann Smith,ou=Staff,dc=example,dc=org
objectClass: inetOrgPerson
cn: Ann Smith
sn: Smith
givenName: Ann
postalCode: 00-950
departmentNumber: Sales
employeeNumber: 42

dn: cn=Guards,dc=example,dc=org
objectClass: groupOfNames
cn: Guards
member: cn=Ann Smith,ou=Staff,dc=example,dc=org
";

        [Fact]
        public void The_users_of_the_chosen_containers_come_once_as_persons_with_the_attributes_the_database_maps_and_their_credentials_are_imported_as_theirs()
        {
            using (var server = new LdapServer(Directory))
            using (var database = new ImportServer())
            {
                // The employeeNumber attribute is mapped to custom field definition 7 before the
                // source is built, and the CustomFieldValues assert relies on that mapping.
                database.ServerProxy.GetService<IDirectoryServiceAttributeProxyService>().Insert(new DirectoryServiceAttribute { Name = "Employee number", AttributeName = "employeeNumber", CustomFieldDefinitionID = 7 });
                var services = new ServiceContainer();
                // The source reaches the import database's services through this container.
                services.AddService<IServerProxy>(database.ServerProxy);

                var directory = new DirectoryServiceFactory().Create(DirectoryServiceProvider.ActiveDirectory, "127.0.0.1", false, server.Port, "cn=admin,dc=example,dc=org", "secret");
                // Lists the objects one level below the domain and keeps only the two containers
                // to import.
                var chosen = directory.GetOneLevelDomainObjects("example.org").Where(o => o.Name == "Staff" || o.Name == "Guards").ToList();
                var parameters = new ActiveDirectoryImportSourceParameters("127.0.0.1", "example.org", false, server.Port, "cn=admin,dc=example,dc=org", "secret", chosen, false);

                var source = (IRacsImportSource)new ActiveDirectoryImportSourceFactory().Create(parameters, services);

                // Group names carry the domain as a prefix; they are sorted before the comparison.
                Assert.Equal(new[] { "example.org/Guards", "example.org/Staff" }, source.GetGroups().Select(g => g.Name).OrderBy(n => n));
                // Single shows the person comes back once, although both containers hold it.
                var ann = Assert.Single(source.GetPersons());
                Assert.Equal("Ann Smith", ann.Name);
                Assert.Equal("00-950", ann.PostalCode);
                Assert.Equal("Sales", ann.DepartmentName);
                Assert.Equal("42", ann.CustomFieldValues.Single(v => v.DefinitionID == 7).Value);
                Assert.False(string.IsNullOrEmpty(ann.DirectoryServiceGuid));
                // The built-in directory attribute name is mapped to the program's Name attribute.
                Assert.Contains(source.GetDirectoryServiceAttributes(), a => a.AttributeName == "name" && a.RacsAttributeCode == (byte)RacsAttributeName.Name);
                Assert.Equal("Ann Smith", Assert.Single(source.GetCredentials()).UserName);

                // the import (no licence: the person stands already; a new database holds the credential template, the card box)
                // gives the person the directory's first and last names and links the credential named after it to it
                using (var context = database.ContextFactory.Create())
                {
                    context.Add(new AccessUserPerson { Name = "Ann Smith" });
                    context.SaveChanges();
                }
                var errors = new List<string>();
                // Commands run in ascending Order, the order the source gives for its types.
                foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                {
                    var command = database.ServerProxy.GetService<IImportCommandFactory>().Create(type.Code, source);
                    // Each command's error messages are collected here for the assert below.
                    command.Error += e => errors.Add(e.Message);
                    command.Execute(CancellationToken.None);
                }
                // The only message expected is the credential being stored inactive over the
                // limit.
                Assert.Equal(new[] { "AccessCredentialInactivatedDueToLimit" }, errors);
                using (var context = database.ContextFactory.Create())
                {
                    var person = context.Set<AccessUserPerson>().Single();
                    // The template credential is skipped, and exactly one other credential must
                    // exist.
                    var credential = context.Set<AccessCredential>().Single(c => !c.IsTemplate);
                    Assert.Equal(new object[] { "Ann", "Smith", "Ann Smith", person.GlobalID }, new object[] { person.FirstName, person.LastName, credential.Name, credential.AccessUserGlobalID });
                }
            }
        }
    }
}
