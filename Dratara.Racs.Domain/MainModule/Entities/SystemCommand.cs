using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A command of the system (add, edit, delete, open, synchronize...) that roles grant on the
    /// kinds of system objects, by code.
    /// </summary>
    public class SystemCommand
    {
        /// <summary>Opens an access point (the same command as SecurityControlCommands.OpenAccessPoint).</summary>
        public const short AccessPointOpen = SecurityControlCommands.OpenAccessPoint;

        /// <summary>Removes an access point's assignment to a zone (the code the access configuration tree's assigned points compare).</summary>
        public const short AccessZoneRemoveAssign = 1051;

        /// <summary>Assigns access rights to an access rights group.</summary>
        public const short AssignAccessRightsToAccessRightsGroup = 5701;

        /// <summary>Assigns credentials to an access rights group.</summary>
        public const short AssignAccessCredentialToAcessRightsGroup = 5702;

        /// <summary>Shows a rights group's rights: asked on the kind of object it is.</summary>
        public const short AccessRightGroupConfigurationCommandViewGroupRights = (short)RacsSystemObjectCodes.AccessRightsGroup;

        public int ID { get; set; }

        public int Code { get; set; }

        public string Name { get; set; }
    }
}
