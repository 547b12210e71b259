using System.Collections.Generic;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// Plain stand-in for the reader of a controller's configuration script: the script is the
    /// controller firmware's own format, which no file here defines, so the parser finds no access
    /// credential in it.
    /// </summary>
    public class AccessControllerConfigurationParser : IAccessControllerConfigurationParser
    {
        private readonly List<AccessCredentialScriptItem> _accessCredentials = new List<AccessCredentialScriptItem>();

        public void SetConfiguration(string script)
        {
            _accessCredentials.Clear();
        }

        public IList<AccessCredentialScriptItem> AccessCredentials
        {
            get { return _accessCredentials; }
        }
    }
}
