/*
 * Picks the directory client for a provider. Microsoft Active Directory, and its alias
 * ActiveDirectory, gets the LDAP client with the given host, SSL flag, port and login; any other
 * value throws.
 */
using System;

namespace Dratara.Infrastructure.DirectoryServices
{
    public class DirectoryServiceFactory : IDirectoryServiceFactory
    {
        public IDirectoryService Create(DirectoryServiceProvider provider, string hostname, bool ssl, int port, string login, string password)
        {
            switch (provider)
            {
                case DirectoryServiceProvider.MicrosoftActiveDirectory:
                    return new LdapDirectoryService(hostname, ssl, port, login, password);
                default:
                    throw new ArgumentOutOfRangeException(nameof(provider));
            }
        }
    }
}
