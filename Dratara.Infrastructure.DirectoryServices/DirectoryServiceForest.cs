using System.Collections.Generic;

namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// What the directory server tells of itself: its domains (DNS names) and its host.
    /// </summary>
    public class DirectoryServiceForest
    {
        public IList<string> Domains { get; set; }

        public string ForestName { get; set; }

        public string OwnerName { get; set; }

        public string OwnerIpAddress { get; set; }

        public string OwnerOsVersion { get; set; }
    }
}
