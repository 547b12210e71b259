namespace Dratara.Domain.Security.Enumerations
{
    public class FingerprintDevice
    {
        public int ID { get; set; }

        public object ModificationInfo { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The communication server the device is connected to.
        /// </summary>
        public int CommunicationServerID { get; set; }
    }
}
