namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Access rights an imported user group holds, by name, and whether they are enabled.
    /// </summary>
    public class AccessUserGroupAccessRightsData
    {
        public string AccessRightsName { get; set; }

        public bool Enable { get; set; }
    }
}
