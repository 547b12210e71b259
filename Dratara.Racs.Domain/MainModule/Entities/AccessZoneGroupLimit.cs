namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessZoneGroupLimit
    {
        public int AccessUserGroupID { get; set; }

        public int LowerLimit { get; set; }

        public int UpperLimit { get; set; }
    }
}
