using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AccessCredentialKoneAccessRights objects.
    /// </summary>
    public class AccessCredentialKoneAccessRightsCollection : BindingList<AccessCredentialKoneAccessRights>
    {
    }
}
