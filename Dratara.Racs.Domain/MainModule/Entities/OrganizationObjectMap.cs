namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationObjectMap
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }
    }
}
