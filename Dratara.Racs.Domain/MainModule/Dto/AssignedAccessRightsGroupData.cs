namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedAccessRightsGroupData
    {
        public object[] AccessRightsGroupName { get; set; }

        public bool Enable { get; set; }
    }
}
