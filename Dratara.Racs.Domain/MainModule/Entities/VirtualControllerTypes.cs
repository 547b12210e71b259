namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kinds of virtual controllers (a virtual controller's stored Type): the numbers the
    /// server node of 047 compares the types with (the KONE ACI group controller is 2048 under both names).
    /// </summary>
    public static class VirtualControllerTypes
    {
        public const int DIRECTORY_SERVICES_VIRTUAL_CONTROLLER = 512;

        public const int ELEVATOR_KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER = 2048;

        public const int FPS_ESSER_VIRTUAL_CONTROLLER = 65536;

        public const int FPS_IXDALIN_VIRTUAL_CONTROLLER = 4096;

        public const int FPS_SCHRACK_VIRTUAL_CONTROLLER = 131072;

        public const int FPS_SIEMENS_VIRTUAL_CONTROLLER = 8192;

        public const int GALAXY_VIRTUAL_CONTROLLER = 32;

        public const int HIRE_VIRTUAL_CONTROLLER = 4;

        public const int INTEGRA_VIRTUAL_CONTROLLER = 8;

        public const int KEY_DEPOSITOR_VIRTUAL_CONTROLLER = 128;

        public const int KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER = 2048;

        public const int KONE_VIRTUAL_CONTROLLER = 1024;

        public const int OTIS_VIRTUAL_CONTROLLER = 16;

        public const int PORT_VIRTUAL_CONTROLLER = 256;

        public const int POS_VIRTUAL_CONTROLLER = 1;

        /// <summary>
        /// True for an alarm system's controller: Integra or Galaxy, the types 046's alarm stack counts as alarm systems.
        /// </summary>
        public static bool IsAlarmSystem(int type)
        {
            return type == INTEGRA_VIRTUAL_CONTROLLER || type == GALAXY_VIRTUAL_CONTROLLER;
        }

        /// <summary>
        /// True for a fire protection system's controller: the six types 046's alarm stack counts as fire protection systems.
        /// </summary>
        public static bool IsFireProtectionSystem(int type)
        {
            switch ((VirtualControllerType)type)
            {
                case VirtualControllerType.IxdalinFireProtectionSystemVirtualController:
                case VirtualControllerType.SiemensFireProtectionSystemVirtualController:
                case VirtualControllerType.EsserFireProtectionSystemVirtualController:
                case VirtualControllerType.SchrackFireProtectionSystemVirtualController:
                case VirtualControllerType.Polon6000FireProtectionSystemVirtualController:
                case VirtualControllerType.Polon4000FireProtectionSystemVirtualController:
                    return true;
                default:
                    return false;
            }
        }
    }
}
