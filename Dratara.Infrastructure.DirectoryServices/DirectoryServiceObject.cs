namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// A directory object as the container trees show it. The unique names are canonical paths
    /// ("corp.local/Staff/Sales"), so objects of the same name in other containers stay apart.
    /// </summary>
    public class DirectoryServiceObject
    {
        public string Name { get; set; }

        public string Guid { get; set; }

        public string ParentGuid { get; set; }

        public DirectoryServiceObjectType ObjectType { get; set; }

        public string DistinguishedName { get; set; }

        public string UniqueName { get; set; }

        public string ParentName { get; set; }

        public string ParentUniqueName { get; set; }
    }
}
