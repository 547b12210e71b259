namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The state of the licence and what it grants: an empty licence unless the state is FullLicense.
    /// </summary>
    public class LicenseState
    {
        public LicenseState(LicenseStates state, LicenseInfo licenseInfo)
        {
            State = state;
            LicenseInfo = state == LicenseStates.FullLicense ? licenseInfo : LicenseInfo.Empty();
        }

        public LicenseStates State { get; private set; }

        public LicenseInfo LicenseInfo { get; private set; }
    }
}
