namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// Whether the licensing service at an address answers, with the reason when it does not.
    /// </summary>
    public class LicensingServiceStatus
    {
        public LicensingServiceStatus(string serviceAddress, bool isAvailable, string details)
        {
            ServiceAddress = serviceAddress;
            IsAvailable = isAvailable;
            Details = details;
        }

        public string ServiceAddress { get; private set; }

        public bool IsAvailable { get; private set; }

        public string Details { get; private set; }
    }
}
