namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// An organization's access level on an object assigned to it (stored as a number): 1 lets its operators change the object.
    /// </summary>
    public static class AccessLevel
    {
        public const int AccessAllowed = 0;

        public const int ReadAndWriteObjectsAssignedToOrganization = 1;
    }
}
