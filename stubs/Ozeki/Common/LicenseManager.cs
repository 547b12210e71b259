// Stand-in for the licence manager of the commercial SIP SDK (Ozeki.Common), written from its
// callers in part 037. The stand-in has no licence scheme: it reports no licence type, takes
// the serial number and key it is given and checks nothing.
namespace Ozeki.Common
{
    public enum LicenseType
    {
        None
    }

    public class LicenseManager
    {
        private static readonly LicenseManager _instance = new LicenseManager();

        public static LicenseManager Instance
        {
            get { return _instance; }
        }

        public LicenseType LicenseType
        {
            get { return LicenseType.None; }
        }

        public void SetLicense(string serialNumber, string licenseKey)
        {
        }
    }
}
