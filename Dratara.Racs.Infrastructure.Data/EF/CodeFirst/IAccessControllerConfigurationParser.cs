using System.Collections.Generic;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// Reads the access credentials out of a controller's configuration script.
    /// </summary>
    public interface IAccessControllerConfigurationParser
    {
        void SetConfiguration(string script);

        IList<AccessCredentialScriptItem> AccessCredentials { get; }
    }
}
