using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VoipAccountSetting objects.
    /// </summary>
    public class VoipAccountSettingCollection : BindingList<VoipAccountSetting>
    {
    }
}
