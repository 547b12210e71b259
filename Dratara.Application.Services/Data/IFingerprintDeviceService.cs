namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the fingerprint devices that callers reach by casting its
    /// proxy service (which derives from this interface).
    /// </summary>
    public interface IFingerprintDeviceService
    {
        bool HasOrganizationSufficeintAccessLevel(int organizationId, int id);
    }
}
