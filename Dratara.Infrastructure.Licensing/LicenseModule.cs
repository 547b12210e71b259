using System.Collections.Generic;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// A module named in a licence: the system objects whose commands it covers, and whether the
    /// licence grants it.
    /// </summary>
    public class LicenseModule
    {
        public LicenseModule(string name, bool granted, IList<short> systemObjectCodes)
        {
            Name = name;
            Granted = granted;
            SystemObjectCodes = systemObjectCodes;
        }

        public string Name { get; private set; }

        public bool Granted { get; private set; }

        public IList<short> SystemObjectCodes { get; private set; }
    }
}
