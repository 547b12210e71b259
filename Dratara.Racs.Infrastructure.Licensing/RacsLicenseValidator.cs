using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;

namespace Dratara.Racs.Infrastructure.Licensing
{
    /// <summary>
    /// Answers from the licence in force, read once. Without a valid licence every command is
    /// decided by the licence and none is allowed, no module exists and the type is Unknown.
    /// With one, the commands on the system objects of the modules it lists are decided by it and
    /// allowed when a granted module covers the object.
    /// </summary>
    public class RacsLicenseValidator : ILicenseValidator
    {
        private readonly Lazy<LicenseState> _licenseState;

        public RacsLicenseValidator(ILicensingServiceFactory licensingServiceFactory)
            : this(licensingServiceFactory.Create())
        {
        }

        public RacsLicenseValidator(ILicensingService licensingService)
        {
            _licenseState = new Lazy<LicenseState>(licensingService.GetLicenseState);
        }

        private bool IsLicensed
        {
            get { return GetLicenseState().State == LicenseStates.FullLicense; }
        }

        public LicenseState GetLicenseState()
        {
            return _licenseState.Value;
        }

        public LicenseType GetLicenseType()
        {
            return GetLicenseState().LicenseInfo.LicenseType;
        }

        public bool LicenseForModuleExist(string moduleName)
        {
            return IsLicensed && GetLicenseState().LicenseInfo.Modules.Any(module => module.Granted && module.Name == moduleName);
        }

        public List<LicenseModule> GetAllAvailableModules()
        {
            return IsLicensed ? GetLicenseState().LicenseInfo.Modules.ToList() : new List<LicenseModule>();
        }

        public bool LicenseShouldBeCheck(short systemObjectCode, short commandCode)
        {
            return !IsLicensed || GetLicenseState().LicenseInfo.Modules.Any(module => module.SystemObjectCodes.Contains(systemObjectCode));
        }

        public bool LicenseAllowExecuteCommand(short systemObjectCode, short commandCode)
        {
            if (!IsLicensed)
                return false;
            var modules = GetLicenseState().LicenseInfo.Modules.Where(module => module.SystemObjectCodes.Contains(systemObjectCode)).ToList();
            return modules.Count == 0 || modules.Any(module => module.Granted);
        }
    }
}
