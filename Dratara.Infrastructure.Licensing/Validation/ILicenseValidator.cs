using System.Collections.Generic;

namespace Dratara.Infrastructure.Licensing.Validation
{
    /// <summary>
    /// Answers what the licence in force allows.
    /// </summary>
    public interface ILicenseValidator
    {
        LicenseState GetLicenseState();

        LicenseType GetLicenseType();

        bool LicenseForModuleExist(string moduleName);

        /// <summary>The modules the licence in force names (none without a licence).</summary>
        List<LicenseModule> GetAllAvailableModules();

        /// <summary>
        /// True when the licence decides whether the command on the system object may run.
        /// </summary>
        bool LicenseShouldBeCheck(short systemObjectCode, short commandCode);

        bool LicenseAllowExecuteCommand(short systemObjectCode, short commandCode);
    }
}
