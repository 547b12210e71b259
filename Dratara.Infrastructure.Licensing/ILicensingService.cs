namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// Reads and checks the licence in force.
    /// </summary>
    public interface ILicensingService
    {
        LicenseState GetLicenseState();
    }
}
