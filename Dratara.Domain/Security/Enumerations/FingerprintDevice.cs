namespace Dratara.Domain.Security.Enumerations
{
    public class FingerprintDevice
    {
        public int ID { get; set; }

        public object ModificationInfo { get; set; }

        public string Name { get; set; }
    }
}
