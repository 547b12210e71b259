using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of VoipAccountSetting objects.
    /// </summary>
    public class VoipAccountSettingCollection : BindingList<VoipAccountSetting>
    {
        public VoipAccountSettingCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public VoipAccountSettingCollection(IList<VoipAccountSetting> list)
            : base(list)
        {
        }
    }
}
