/*
 * Makes a directory client from a provider, host, SSL flag, port and login.
 */
namespace Dratara.Infrastructure.DirectoryServices
{
    public interface IDirectoryServiceFactory
    {
        IDirectoryService Create(DirectoryServiceProvider provider, string hostname, bool ssl, int port, string login, string password);
    }
}
