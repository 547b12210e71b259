namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kinds of virtual controllers (a virtual controller's stored Type), numbered from 1 in
    /// this order.
    /// </summary>
    public static class VirtualControllerTypes
    {
        public const int DIRECTORY_SERVICES_VIRTUAL_CONTROLLER = 1;

        public const int ELEVATOR_KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER = 2;

        public const int FPS_ESSER_VIRTUAL_CONTROLLER = 3;

        public const int FPS_IXDALIN_VIRTUAL_CONTROLLER = 4;

        public const int FPS_SCHRACK_VIRTUAL_CONTROLLER = 5;

        public const int FPS_SIEMENS_VIRTUAL_CONTROLLER = 6;

        public const int GALAXY_VIRTUAL_CONTROLLER = 7;

        public const int HIRE_VIRTUAL_CONTROLLER = 8;

        public const int INTEGRA_VIRTUAL_CONTROLLER = 9;

        public const int KEY_DEPOSITOR_VIRTUAL_CONTROLLER = 10;

        public const int KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER = 11;

        public const int KONE_VIRTUAL_CONTROLLER = 12;

        public const int OTIS_VIRTUAL_CONTROLLER = 13;

        public const int PORT_VIRTUAL_CONTROLLER = 14;

        public const int POS_VIRTUAL_CONTROLLER = 15;
    }
}
