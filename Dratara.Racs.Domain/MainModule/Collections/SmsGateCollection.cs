using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of SmsGate objects.
    /// </summary>
    public class SmsGateCollection : BindingList<SmsGate>
    {
        public SmsGateCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public SmsGateCollection(IList<SmsGate> list)
            : base(list)
        {
        }
    }
}
