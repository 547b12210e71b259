using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class TaEntryFormat : NamedEntityBase
    {
        public int ApNameLength { get; set; }

        public string CardNumberLength { get; set; }

        public string CustomTextValue { get; set; }

        public string DateTimeFormat { get; set; }

        public string DelimiterValue { get; set; }

        public ICollection<TaEntryFormatItem> EntryFormatItems { get; set; }

        public int ExternalIdentifierLength { get; set; }

        public bool NewLineAtEnd { get; set; }

        public string TaModeStatusBusinessValue { get; set; }

        public string TaModeStatusNormalValue { get; set; }

        public string TaModeStatusPrivateValue { get; set; }

        public string TaModeTypeEntryValue { get; set; }

        public string TaModeTypeExitValue { get; set; }

        public string TaModeTypeNoneValue { get; set; }

        public ICollection<object> TaNumberLength { get; set; }
    }
}
