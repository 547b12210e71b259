using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of PrinterSettings objects.
    /// </summary>
    public class PrinterSettingsCollection : BindingList<PrinterSettings>
    {
        public PrinterSettingsCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PrinterSettingsCollection(IList<PrinterSettings> list)
            : base(list)
        {
        }
    }
}
