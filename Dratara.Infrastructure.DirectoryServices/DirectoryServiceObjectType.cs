namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// The kind of a directory object. The views name an organizational unit Ou or
    /// OrganizationalUnit, and any other container StrucutralObject or Container.
    /// </summary>
    public enum DirectoryServiceObjectType
    {
        Domain,
        Ou,
        StrucutralObject,
        User,
        Group,
        OrganizationalUnit = Ou,
        Container = StrucutralObject
    }
}
