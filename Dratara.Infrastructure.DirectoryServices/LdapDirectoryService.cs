/*
 * Talks to a directory server over LDAP, building a new DirectoryEntry and DirectorySearcher for
 * each search from the stored host, port, login and SSL flag. Every public method goes through
 * Search, which returns its results as a list so the entry and searcher can be disposed straight
 * away. Values and Value turn raw attribute values into strings, and SplitDn, RdnValue and
 * CanonicalName derive display and unique names from distinguished names. Credential checks and
 * forest data read the root entry; object trees read one level under a base; user import reads a
 * single object, a group's members or a whole subtree, and maps attributes onto import records.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// A directory server over LDAP v3 (Active Directory, OpenLDAP and others) through
    /// System.DirectoryServices: a simple bind with the login (a user principal name or a
    /// distinguished name), over SSL when asked. Active Directory's own attributes (objectGUID,
    /// userAccountControl, accountExpires, department) are read where the server has them, the
    /// standard ones (entryUUID, departmentNumber) otherwise.
    /// </summary>
    public class LdapDirectoryService : IDirectoryService
    {
        // Active Directory's computers are persons too: they are left out after the search,
        // because a filter on a class the server does not know matches nothing on other servers.
        private const string UsersFilter = "(objectClass=person)";

        /// <summary>
        /// Lists the classes a container tree shows: the Active Directory and standard LDAP names
        /// for containers, groups, people and domains. Computers also match through person and are
        /// removed afterwards by WithoutComputers.
        /// </summary>
        private const string ObjectsFilter = "(|(objectClass=organizationalUnit)(objectClass=container)(objectClass=group)"
            + "(objectClass=groupOfNames)(objectClass=groupOfUniqueNames)(objectClass=posixGroup)(objectClass=person)"
            + "(objectClass=domain)(objectClass=domainDNS))";

        /// <summary>
        /// Both identifier attributes are requested, because Guid reads objectGUID and falls back
        /// to entryUUID.
        /// </summary>
        private static readonly string[] ObjectAttributes = { "objectClass", "objectGUID", "entryUUID", "name" };

        /// <summary>
        /// The base set loaded for every user. GetUsers adds the mapped and custom-field attribute
        /// names to it, compared case-insensitively and without duplicates.
        /// </summary>
        private static readonly string[] UserAttributes =
        {
            "objectClass", "objectGUID", "entryUUID", "name", "cn", "description", "givenName", "sn", "mail",
            "telephoneNumber", "streetAddress", "street", "l", "postalCode", "department", "departmentNumber", "title",
            "manager", "userAccountControl", "accountExpires"
        };

        /// <summary>
        /// These settings are kept for every call, since each search opens a new entry; the
        /// constructor makes no connection.
        /// </summary>
        private readonly string _hostname;
        private readonly bool _ssl;
        private readonly int _port;
        private readonly string _login;
        private readonly string _password;

        public LdapDirectoryService(string hostname, bool ssl, int port, string login, string password)
        {
            _hostname = hostname;
            _ssl = ssl;
            _port = port;
            _login = login;
            _password = password;
        }

        public Tuple<bool, string> ValidateCredentialsWithMessage()
        {
            // A successful read of the root entry with the login counts as valid. Any exception,
            // whether from the bind or the search, gives false with its message.
            try
            {
                RootDse("namingContexts");
                return Tuple.Create(true, string.Empty);
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Reads the root entry once for all four attributes, then makes up to two more lookups:
        /// DNS for the address and, where a default naming context and host name are known, a
        /// search for the host's computer object.
        /// </summary>
        public DirectoryServiceForest GetForest()
        {
            var rootDse = RootDse("namingContexts", "defaultNamingContext", "rootDomainNamingContext", "dnsHostName");
            // Naming contexts made only of DC components are domains. Active Directory's
            // DomainDnsZones and ForestDnsZones partitions are also all-DC, so they are skipped by
            // name. For example, DC=corp,DC=local is kept and passed to GetLdapDomainName, while
            // CN=Configuration,DC=corp,DC=local is dropped.
            var domains = Values(rootDse, "namingContexts")
                .Where(context => SplitDn(context).All(part => part.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                                  && !context.StartsWith("DC=DomainDnsZones", StringComparison.OrdinalIgnoreCase)
                                  && !context.StartsWith("DC=ForestDnsZones", StringComparison.OrdinalIgnoreCase))
                .Select(context => context.GetLdapDomainName())
                .ToList();

            string dnsHostName = Value(rootDse, "dnsHostName");
            // The forest name comes from the root domain's context, or from the first naming
            // context when the server gives no root. The owner name falls back to the configured
            // host name.
            return new DirectoryServiceForest
            {
                Domains = domains,
                ForestName = (Value(rootDse, "rootDomainNamingContext") ?? Values(rootDse, "namingContexts").FirstOrDefault()).GetLdapDomainName(),
                OwnerName = dnsHostName ?? _hostname,
                OwnerIpAddress = GetIpAddress(),
                OwnerOsVersion = GetOsVersion(Value(rootDse, "defaultNamingContext"), dnsHostName)
            };
        }

        public IList<DirectoryServiceObject> GetOneLevelDomainObjects(string domain)
        {
            // A name containing '=' is taken to be a distinguished name already. Otherwise a DNS
            // name is split at its dots, so corp.local becomes DC=corp,DC=local.
            string distinguishedName = domain.Contains("=")
                ? domain
                : string.Join(",", domain.Split('.').Select(part => "DC=" + part));
            return GetOneLevelDirectoryServiceObjects(distinguishedName);
        }

        public IList<DirectoryServiceObject> GetOneLevelDirectoryServiceObjects(string distinguishedName)
        {
            // The parent is read first, at base scope and with any class, to give every child its
            // GUID and name. If no result comes back, the parent's name is taken from its
            // distinguished name and its GUID stays null.
            var parent = Search(distinguishedName, "(objectClass=*)", SearchScope.Base, ObjectAttributes).FirstOrDefault();
            string parentGuid = parent == null ? null : Guid(parent);

            // Children are searched one level down, computers are dropped, and the rest are sorted
            // by name, ignoring case in the current culture.
            return WithoutComputers(Search(distinguishedName, ObjectsFilter, SearchScope.OneLevel, ObjectAttributes))
                .Select(result =>
                {
                    string dn = DistinguishedName(result);
                    // A name falls back to the value of the first RDN when the server has no name
                    // attribute, so OU=Sales gives Sales.
                    return new DirectoryServiceObject
                    {
                        Name = Value(result, "name") ?? RdnValue(dn),
                        Guid = Guid(result),
                        ParentGuid = parentGuid,
                        ObjectType = ObjectType(Values(result, "objectClass")),
                        DistinguishedName = dn,
                        UniqueName = CanonicalName(dn),
                        ParentName = parent == null ? RdnValue(distinguishedName) : Value(parent, "name") ?? RdnValue(distinguishedName),
                        ParentUniqueName = CanonicalName(distinguishedName)
                    };
                })
                .OrderBy(directoryObject => directoryObject.Name, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        public IList<DirectoryServiceUserExtended> GetUsers(string distinguishedName, DirectoryServiceObjectType objectType,
            IList<DirectoryServiceAttributeObj> attributes, IList<DirectoryServiceUserCustomField> customFields)
        {
            // Null attribute or custom-field lists are treated as empty.
            attributes = attributes ?? new List<DirectoryServiceAttributeObj>();
            customFields = customFields ?? new List<DirectoryServiceUserCustomField>();
            // Every attribute that any mapping reads is requested here, because Value finds only
            // attributes that were loaded. Empty names are dropped.
            var toLoad = UserAttributes
                .Concat(attributes.Select(attribute => attribute.AttributeName))
                .Concat(customFields.Select(field => field.AttributeName))
                .Where(name => !name.IsNullOrEmpty())
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToArray();

            // The selected object is read once, together with its member attributes. Membership
            // comes from member (as on Active Directory groups and groupOfNames) or from
            // uniqueMember (groupOfUniqueNames), and the object's GUID is stored on each user.
            var container = Search(distinguishedName, "(objectClass=*)", SearchScope.Base, "objectClass", "objectGUID", "entryUUID", "member", "uniqueMember").FirstOrDefault();
            IEnumerable<SearchResult> found;
            switch (objectType)
            {
                case DirectoryServiceObjectType.User:
                    // A user is read at base scope with the person filter, so a selected object
                    // that is not a person yields no user.
                    found = Search(distinguishedName, UsersFilter, SearchScope.Base, toLoad);
                    break;
                case DirectoryServiceObjectType.Group:
                    // Runs one base-scope search per member DN with the person filter, so nested
                    // groups and other non-person members drop out. If the object was not found,
                    // Values gives no members.
                    found = Values(container, "member").Concat(Values(container, "uniqueMember"))
                        .SelectMany(member => Search(member, UsersFilter, SearchScope.Base, toLoad));
                    break;
                default:
                    // For domains, organizational units and containers, every person anywhere
                    // below the object is returned.
                    found = Search(distinguishedName, UsersFilter, SearchScope.Subtree, toLoad);
                    break;
            }

            // Every user records the selected object's canonical path as its group, whatever kind
            // of object it is.
            string groupName = CanonicalName(distinguishedName);
            string groupGuid = container == null ? null : Guid(container);
            return WithoutComputers(found).Select(result => ToUser(result, attributes, customFields, groupName, groupGuid)).ToList();
        }

        /// <summary>
        /// Builds one import record from a search result: defaults first, then the configured
        /// mappings, then the custom fields.
        /// </summary>
        private static DirectoryServiceUserExtended ToUser(SearchResult result, IList<DirectoryServiceAttributeObj> attributes,
            IList<DirectoryServiceUserCustomField> customFields, string groupName, string groupGuid)
        {
            string dn = DistinguishedName(result);
            // Each field takes the Active Directory attribute first and the standard one after,
            // such as streetAddress then street, or department then departmentNumber. The name
            // falls back to cn and then to the first RDN, and an unreadable disabled flag becomes
            // false.
            var user = new DirectoryServiceUserExtended
            {
                Name = Value(result, "name") ?? Value(result, "cn") ?? RdnValue(dn),
                Description = Value(result, "description"),
                Guid = Guid(result),
                GivenName = Value(result, "givenName"),
                Surname = Value(result, "sn"),
                Email = Value(result, "mail"),
                TelephoneNumber = Value(result, "telephoneNumber"),
                StreetAddress = Value(result, "streetAddress") ?? Value(result, "street"),
                City = Value(result, "l"),
                PostalCode = Value(result, "postalCode"),
                Department = Value(result, "department") ?? Value(result, "departmentNumber"),
                Title = Value(result, "title"),
                Manager = Value(result, "manager"),
                DisableAccount = ParseDisabled(Value(result, "userAccountControl")) ?? false,
                AccountExpires = ParseDate(Value(result, "accountExpires")),
                GroupName = groupName,
                GroupDirectoryServiceGuid = groupGuid
            };

            // Mappings override the defaults in list order, so a later mapping of the same field
            // wins. A value the user lacks leaves the default in place.
            foreach (var attribute in attributes.Where(attribute => !attribute.AttributeName.IsNullOrEmpty()))
            {
                string value = Value(result, attribute.AttributeName);
                if (value == null)
                    continue;
                switch (attribute.Type)
                {
                    case RacsAttributeName.Name:
                        user.Name = value;
                        break;
                    case RacsAttributeName.Guid:
                        user.Guid = value;
                        break;
                    case RacsAttributeName.Disable:
                    case RacsAttributeName.UserDisabled:
                        // A disabled value that cannot be parsed keeps the flag already set.
                        user.DisableAccount = ParseDisabled(value) ?? user.DisableAccount;
                        break;
                    case RacsAttributeName.AccountExpires:
                        // A value that cannot be parsed as a date sets no expiry.
                        user.AccountExpires = ParseDate(value);
                        break;
                    // Department, position and manager ids take the raw attribute string.
                    // Attribute types not handled by a case here are ignored.
                    case RacsAttributeName.DepartmentId:
                        user.Department = value;
                        break;
                    case RacsAttributeName.PositionId:
                        user.Title = value;
                        break;
                    case RacsAttributeName.ManagerId:
                        user.Manager = value;
                        break;
                }
            }

            // Each configured custom field yields one entry, whose value is null when its
            // attribute is unnamed or missing on the user.
            user.DirectoryServiceUserCustomFields = customFields
                .Select(field => new DirectoryServiceUserCustomField
                {
                    CustomFieldID = field.CustomFieldID,
                    AttributeName = field.AttributeName,
                    AttributeValue = field.AttributeName.IsNullOrEmpty() ? null : Value(result, field.AttributeName)
                })
                .ToList();
            return user;
        }

        private DirectoryEntry Entry(string distinguishedName)
        {
            return new DirectoryEntry("LDAP://" + _hostname + ":" + _port + "/" + distinguishedName, _login, _password,
                _ssl ? AuthenticationTypes.SecureSocketsLayer : AuthenticationTypes.None);
        }

        private List<SearchResult> Search(string baseDn, string filter, SearchScope scope, params string[] attributes)
        {
            using (var entry = Entry(baseDn))
            {
                // Results are requested in pages of 1000, so large searches keep going past a
                // single page.
                var searcher = new DirectorySearcher(entry, filter, attributes, scope) { PageSize = 1000 };
                try
                {
                    using (var results = searcher.FindAll())
                    {
                        // Results are copied into a list before the collection is disposed, so
                        // callers can still read them after the entry is gone.
                        return results.Cast<SearchResult>().ToList();
                    }
                }
                finally
                {
                    // Mono's LDAP client throws a NullReferenceException now and then while it
                    // disconnects, when its reader thread has shut the connection already; the
                    // results are read by then.
                    try { searcher.Dispose(); } catch (NullReferenceException) { }
                }
            }
        }

        /// <summary>
        /// The server's root entry: named RootDSE where the LDAP client knows that name (Windows),
        /// the empty name otherwise (Mono's client).
        /// </summary>
        private SearchResult RootDse(params string[] attributes)
        {
            try
            {
                // An exception on the second try reaches the caller;
                // ValidateCredentialsWithMessage turns it into false.
                return Search("RootDSE", "(objectClass=*)", SearchScope.Base, attributes).FirstOrDefault();
            }
            catch (Exception)
            {
                return Search(string.Empty, "(objectClass=*)", SearchScope.Base, attributes).FirstOrDefault();
            }
        }

        private string GetIpAddress()
        {
            try
            {
                var addresses = Dns.GetHostAddresses(_hostname);
                // An IPv4 address is preferred, otherwise the first address of any family. A
                // failed lookup that raises SocketException gives null.
                var address = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
                return address == null ? null : address.ToString();
            }
            catch (SocketException)
            {
                return null;
            }
        }

        /// <summary>
        /// Active Directory keeps the operating system of its domain controller on its computer
        /// object; other servers tell none.
        /// </summary>
        private string GetOsVersion(string defaultNamingContext, string dnsHostName)
        {
            // Without both names the computer object cannot be found, so no search is made.
            if (defaultNamingContext.IsNullOrEmpty() || dnsHostName.IsNullOrEmpty())
                return null;
            // The host name is escaped before it goes into the filter, so any parenthesis or
            // asterisk in it is matched literally.
            var computer = Search(defaultNamingContext, "(&(objectClass=computer)(dNSHostName=" + EscapeFilterValue(dnsHostName) + "))",
                SearchScope.Subtree, "operatingSystem", "operatingSystemVersion").FirstOrDefault();
            // The system and its version are joined with a space, and the result is trimmed when
            // one of them is missing.
            return computer == null ? null : (Value(computer, "operatingSystem") + " " + Value(computer, "operatingSystemVersion")).Trim();
        }

        private static IEnumerable<SearchResult> WithoutComputers(IEnumerable<SearchResult> results)
        {
            // Class names are compared ignoring case; a result with no objectClass is kept.
            return results.Where(result => !Values(result, "objectClass").Contains("computer", StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The first match in this order wins. An entry with both organizationalUnit and group
        /// classes is an Ou, and anything unmatched, such as a plain container, is a
        /// StrucutralObject.
        /// </summary>
        private static DirectoryServiceObjectType ObjectType(IList<string> objectClasses)
        {
            Func<string, bool> has = name => objectClasses.Contains(name, StringComparer.OrdinalIgnoreCase);
            if (has("domain") || has("domainDNS"))
                return DirectoryServiceObjectType.Domain;
            if (has("organizationalUnit"))
                return DirectoryServiceObjectType.Ou;
            if (has("group") || has("groupOfNames") || has("groupOfUniqueNames") || has("posixGroup"))
                return DirectoryServiceObjectType.Group;
            if (has("person") || has("user"))
                return DirectoryServiceObjectType.User;
            return DirectoryServiceObjectType.StrucutralObject;
        }

        private static string Guid(SearchResult result)
        {
            return Value(result, "objectGUID") ?? Value(result, "entryUUID");
        }

        private static string Value(SearchResult result, string attribute)
        {
            return Values(result, attribute).FirstOrDefault();
        }

        private static IList<string> Values(SearchResult result, string attribute)
        {
            // A null result or a missing attribute gives an empty list, so callers need no null
            // checks.
            if (result == null || !result.Properties.Contains(attribute))
                return new List<string>();
            // Byte arrays of 16 bytes are read as GUIDs, which is how a binary objectGUID becomes
            // text; other byte arrays are read as UTF-8. Everything else is formatted in the
            // invariant culture, so numeric values stay parseable.
            return result.Properties[attribute].Cast<object>()
                .Select(value => value is byte[] bytes
                    ? (bytes.Length == 16 ? new System.Guid(bytes).ToString() : Encoding.UTF8.GetString(bytes))
                    : Convert.ToString(value, CultureInfo.InvariantCulture))
                .ToList();
        }

        private static string DistinguishedName(SearchResult result)
        {
            string path = result.Path;
            int slash = path.IndexOf('/', path.IndexOf("://", StringComparison.Ordinal) + 3);
            return slash < 0 ? string.Empty : path.Substring(slash + 1);
        }

        /// <summary>
        /// The components of a distinguished name; an escaped comma stays inside its component.
        /// </summary>
        private static IList<string> SplitDn(string distinguishedName)
        {
            var parts = new List<string>();
            var part = new StringBuilder();
            for (int i = 0; i < distinguishedName.Length; i++)
            {
                char c = distinguishedName[i];
                // A backslash is kept together with the character after it, so in CN=Doe\, Ann the
                // escaped comma does not split the component.
                if (c == '\\' && i + 1 < distinguishedName.Length)
                {
                    part.Append(c).Append(distinguishedName[++i]);
                }
                else if (c == ',')
                {
                    // Components are trimmed, so spaces after commas do not end up in the names.
                    parts.Add(part.ToString().Trim());
                    part.Clear();
                }
                else
                {
                    part.Append(c);
                }
            }
            // A trailing comma adds no empty component, and an empty DN gives no components.
            if (part.Length > 0)
                parts.Add(part.ToString().Trim());
            return parts;
        }

        private static string RdnValue(string distinguishedName)
        {
            // Takes the value of the first component, so CN=Ann,OU=Staff gives Ann. A component
            // without '=' is returned whole.
            string first = SplitDn(distinguishedName).FirstOrDefault() ?? string.Empty;
            int equals = first.IndexOf('=');
            return equals < 0 ? first : first.Substring(equals + 1);
        }

        /// <summary>
        /// "CN=Ann,OU=Staff,DC=corp,DC=local" gives "corp.local/Staff/Ann".
        /// </summary>
        private static string CanonicalName(string distinguishedName)
        {
            var parts = SplitDn(distinguishedName);
            // The DC components become the domain part. The rest are reversed into root-first
            // order and reduced to their values.
            var path = parts.Where(part => !part.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                .Reverse()
                .Select(RdnValue);
            return string.Join("/", new[] { distinguishedName.GetLdapDomainName() }.Concat(path));
        }

        /// <summary>
        /// Active Directory's account flags (bit 2: disabled), or a flag of its own: 1/0,
        /// TRUE/FALSE.
        /// </summary>
        private static bool? ParseDisabled(string value)
        {
            if (value.IsNullOrEmpty())
                return null;
            long flags;
            // A number above 1 is treated as Active Directory's flag set and checked for bit 2:
            // 514 (512 + 2) means disabled, 512 does not. Otherwise 1 means disabled, and 0 or a
            // negative number means not.
            if (long.TryParse(value, out flags))
                return flags > 1 ? (flags & 2) != 0 : flags == 1;
            bool disabled;
            // TRUE and FALSE parse regardless of case; any other text gives null.
            return bool.TryParse(value, out disabled) ? disabled : (bool?)null;
        }

        /// <summary>
        /// Active Directory's file time (0 and the largest value mean never), an LDAP generalized
        /// time, or a plain date.
        /// </summary>
        private static DateTime? ParseDate(string value)
        {
            if (value.IsNullOrEmpty())
                return null;
            long fileTime;
            // An integer is read as a Windows file time and converted to local time. Zero,
            // negative numbers and the largest long mean no expiry.
            if (long.TryParse(value, out fileTime))
                return fileTime <= 0 || fileTime == long.MaxValue ? (DateTime?)null : DateTime.FromFileTime(fileTime);
            DateTime date;
            // A generalized time such as 20301231235959Z is read as UTC and then converted to
            // local time.
            if (DateTime.TryParseExact(value, new[] { "yyyyMMddHHmmss'Z'", "yyyyMMddHHmmss.f'Z'" }, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out date))
                return date.ToLocalTime();
            // Any other text is parsed as a date in the invariant culture, without adjustment;
            // text that does not parse gives null.
            return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
        }

        private static string EscapeFilterValue(string value)
        {
            var escaped = new StringBuilder();
            foreach (char c in value)
            {
                // A backslash, asterisk, parenthesis or NUL becomes a backslash followed by two
                // hex digits, so ( becomes \28 and * becomes \2a.
                if (c == '\\' || c == '*' || c == '(' || c == ')' || c == '\0')
                    escaped.Append('\\').Append(((int)c).ToString("x2"));
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }
    }
}
