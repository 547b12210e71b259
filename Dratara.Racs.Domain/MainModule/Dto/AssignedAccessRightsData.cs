namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedAccessRightsData
    {
        public object[] AccessRightsName { get; set; }

        public bool Enable { get; set; }
    }
}
