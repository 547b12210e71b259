namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class OrganizationObjectData
    {
        public int AccessLevel { get; set; }

        public object[] Name { get; set; }
    }
}
