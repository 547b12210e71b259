using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of AuthenticationPolicy objects.
    /// </summary>
    public class AuthenticationPolicyCollection : BindingList<AuthenticationPolicy>
    {
    }
}
