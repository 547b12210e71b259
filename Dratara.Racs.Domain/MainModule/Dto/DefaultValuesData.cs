using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class DefaultValuesData
    {
        public AccessCredential AccessCredential { get; set; }

        public AccessDoor AccessDoor { get; set; }

        public AccessPoint AccessPoint { get; set; }

        public AccessRights AccessRights { get; set; }

        public AccessUserAsset AccessUserAsset { get; set; }

        public object AccessUserGroup { get; set; }

        public AccessUserPerson AccessUserPerson { get; set; }

        public AccessUserVisitor AccessUserVisitor { get; set; }

        public AccessZone AccessZone { get; set; }

        public AlarmZone AlarmZone { get; set; }

        public AutomationPoint AutomationPoint { get; set; }

        public object CredentialAuthenticationFactor { get; set; }

        public Schedule Schedule { get; set; }
    }
}
