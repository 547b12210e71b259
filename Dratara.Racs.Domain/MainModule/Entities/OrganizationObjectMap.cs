namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationObjectMap
    {
        public int AccessLevel { get; set; }

        public int GrantedBy { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public OrganizationObjectMap Clone()
        {
            return (OrganizationObjectMap)MemberwiseClone();
        }
    }
}
