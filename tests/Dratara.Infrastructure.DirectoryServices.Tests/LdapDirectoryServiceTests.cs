/*
 * Loads a small directory into a local LDAP server and connects through DirectoryServiceFactory as
 * the admin entry. It checks credential validation and the forest's domains. It also lists one
 * level under the domain and reads users from an organizational unit and from a group, with one
 * mapped attribute and one custom field. A wrong password must fail, and the returned message must
 * contain the server's reason.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Infrastructure.DirectoryServices.Tests
{
    public class LdapDirectoryServiceTests
    {
        /// <summary>
        /// The root entry dc=example,dc=org becomes the domain. The first person has department and
        /// employee number attributes, the second only a surname, and the group lists the first
        /// person as its only member.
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
mail: ann@example.org
departmentNumber: Sales
employeeNumber: 42

dn: cn=Bob Brown,ou=Staff,dc=example,dc=org
objectClass: inetOrgPerson
cn: Bob Brown
sn: Brown

dn: cn=Guards,dc=example,dc=org
objectClass: groupOfNames
cn: Guards
member: cn=Ann Smith,ou=Staff,dc=example,dc=org
";

        /// <summary>
        /// The admin DN is fixed; only the password varies between tests.
        /// </summary>
        private static IDirectoryService Connect(LdapServer server, string password)
        {
            return new DirectoryServiceFactory().Create(DirectoryServiceProvider.ActiveDirectory, "127.0.0.1", false, server.Port,
                "cn=admin,dc=example,dc=org", password);
        }

        [Fact]
        public void BrowsesTheDomainAndReadsTheUsersOfAContainerAndOfAGroup()
        {
            using (var server = new LdapServer(Directory))
            {
                var directory = Connect(server, "secret");
                Assert.True(directory.ValidateCredentialsWithMessage().Item1);
                // The domain name is built from the dc components of the suffix.
                Assert.Equal(new[] { "example.org" }, directory.GetForest().Domains);

                var objects = directory.GetOneLevelDomainObjects("example.org");
                var staff = objects.Single(o => o.Name == "Staff");
                Assert.Equal(DirectoryServiceObjectType.Ou, staff.ObjectType);
                // UniqueName is the domain followed by the unit, and the parent is the domain
                // itself.
                Assert.Equal("example.org/Staff", staff.UniqueName);
                Assert.Equal("example.org", staff.ParentUniqueName);
                var guards = objects.Single(o => o.Name == "Guards");
                Assert.Equal(DirectoryServiceObjectType.Group, guards.ObjectType);

                // departmentNumber is mapped to the department id and surfaces as Department.
                // employeeNumber feeds custom field 7.
                var attributes = new List<DirectoryServiceAttributeObj> { new DirectoryServiceAttributeObj { Type = RacsAttributeName.DepartmentId, AttributeName = "departmentNumber" } };
                var customFields = new List<DirectoryServiceUserCustomField> { new DirectoryServiceUserCustomField { CustomFieldID = 7, AttributeName = "employeeNumber" } };
                var users = directory.GetUsers(staff.DistinguishedName, staff.ObjectType, attributes, customFields);
                // Sorting the names removes any dependence on the order in which the server
                // returns entries.
                Assert.Equal(new[] { "Ann Smith", "Bob Brown" }, users.Select(u => u.Name).OrderBy(n => n));
                var ann = users.Single(u => u.Name == "Ann Smith");
                Assert.Equal("Ann", ann.GivenName);
                Assert.Equal("ann@example.org", ann.Email);
                Assert.Equal("Sales", ann.Department);
                Assert.Equal("42", ann.DirectoryServiceUserCustomFields.Single().AttributeValue);
                // GroupName is the unique name of the container the user was read from.
                Assert.Equal("example.org/Staff", ann.GroupName);
                Assert.False(ann.DisableAccount);
                Assert.False(string.IsNullOrEmpty(ann.Guid));

                // Reading through the group returns only its member.
                var members = directory.GetUsers(guards.DistinguishedName, guards.ObjectType, attributes, customFields);
                Assert.Equal("Ann Smith", members.Single().Name);
            }
        }

        [Fact]
        public void AWrongPasswordIsRefusedWithTheServersReason()
        {
            using (var server = new LdapServer(Directory))
            {
                var result = Connect(server, "wrong").ValidateCredentialsWithMessage();
                Assert.False(result.Item1);
                // Item2 carries the server's result text.
                Assert.Contains("Invalid Credentials", result.Item2);
            }
        }
    }
}
