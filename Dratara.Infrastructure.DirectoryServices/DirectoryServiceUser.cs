/*
 * A directory user's name, description and identifier; the extended user builds on it.
 */
namespace Dratara.Infrastructure.DirectoryServices
{
    public class DirectoryServiceUser
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string Guid { get; set; }
    }
}
