/*
 * Directory server kinds; ActiveDirectory is an alias of the same value.
 */
namespace Dratara.Infrastructure.DirectoryServices
{
    public enum DirectoryServiceProvider
    {
        MicrosoftActiveDirectory,
        ActiveDirectory = MicrosoftActiveDirectory
    }
}
