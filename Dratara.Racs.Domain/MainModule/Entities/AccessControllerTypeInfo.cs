namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kind of a stored controller. Elevator controllers are not standard: their doors are
    /// floors and their points elevator access points.
    /// </summary>
    public class AccessControllerTypeInfo : IAccessControllerType
    {
        public AccessControllerTypeInfo(AccessControllerType type)
        {
            Type = type;
        }

        public AccessControllerType Type { get; private set; }

        public AccessControllerType Kone
        {
            get { return AccessControllerType.Kone; }
        }

        public bool IsStandardController()
        {
            return Type != AccessControllerType.Kone && Type != AccessControllerType.KoneIpIntegration &&
                   Type != AccessControllerType.KoneLcp && Type != AccessControllerType.AccessFloorController;
        }
    }
}
