using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// One directory server, reached with one login.
    /// </summary>
    public interface IDirectoryService
    {
        /// <summary>
        /// True when the server takes the login; else false and the server's reason.
        /// </summary>
        Tuple<bool, string> ValidateCredentialsWithMessage();

        DirectoryServiceForest GetForest();

        /// <summary>
        /// The objects directly under a domain, given by its DNS name.
        /// </summary>
        IList<DirectoryServiceObject> GetOneLevelDomainObjects(string domain);

        /// <summary>
        /// The objects directly under the given object.
        /// </summary>
        IList<DirectoryServiceObject> GetOneLevelDirectoryServiceObjects(string distinguishedName);

        /// <summary>
        /// The users of a group, the user itself, or every user below a domain or container; the
        /// attributes fill the mapped fields and the custom fields.
        /// </summary>
        IList<DirectoryServiceUserExtended> GetUsers(string distinguishedName, DirectoryServiceObjectType objectType,
            IList<DirectoryServiceAttributeObj> attributes, IList<DirectoryServiceUserCustomField> customFields);
    }
}
