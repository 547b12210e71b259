using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Edits the usage limits of the credential of that id, or only shows them.
    /// </summary>
    public class AccessCredentialUsageLimitsEditViewParameters : EditViewParameters
    {
        public AccessCredentialUsageLimitsEditViewParameters(bool readOnly)
        {
            ReadOnly = readOnly;
        }

        public bool ReadOnly { get; }
    }
}
