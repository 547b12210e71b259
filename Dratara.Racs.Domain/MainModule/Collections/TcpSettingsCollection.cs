using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of TcpSettings objects.
    /// </summary>
    public class TcpSettingsCollection : BindingList<TcpSettings>
    {
        public TcpSettingsCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public TcpSettingsCollection(IList<TcpSettings> list)
            : base(list)
        {
        }
    }
}
