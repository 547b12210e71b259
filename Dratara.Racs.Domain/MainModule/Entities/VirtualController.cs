using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualController : NamedEntityBase
    {
        public string Address { get; set; }

        public string DisplayType { get; set; }

        public bool HasTerminals { get; set; }

        public bool IsAlarmSystem { get; set; }

        public bool IsFireProtectionSystem { get; set; }

        public bool IsInitialized { get; set; }

        public bool IsSupportConfigurationDump { get; set; }

        public bool LackOfLicense { get; set; }

        public string LicenseModuleName { get; set; }

        public int Port { get; set; }

        public byte SecurityMode { get; set; }

        public byte ServerState { get; set; }

        public bool SupportInitialization { get; set; }

        public int Type { get; set; }

        public int VirtualControllerServerID { get; set; }

        /// <summary>
        /// True for a controller type that needs a licence module; only such a controller can lack
        /// a licence.
        /// </summary>
        public bool IsLicensed()
        {
            return !string.IsNullOrEmpty(LicenseModuleName);
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        public int? CommunicationServerID { get; set; }

        public bool IsRacsNetVirtualController { get; set; }

        public VirtualControllerServer VirtualControllerServer { get; set; }
    }
}
