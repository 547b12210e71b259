/*
 * Turns one logged access event into a text row for a time-attendance export. Format orders the
 * items by OrderIndex and has FormatField write each one from the event and this format's
 * settings. It then joins the results with DelimiterValue. Card and time-attendance numbers go
 * through FormatCardNumber and FormatTaNumber, which read their format strings anew on each call.
 * CreateNew fills every setting and parses its two numeric ones with ToNumber.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Export;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How logged access events are written as rows of a time-attendance export: the fields in
    /// order between delimiters, and how each field is written.
    /// </summary>
    public class TaEntryFormat : NamedEntityBase
    {
        /// <summary>
        /// The card number's format: an optional "-" (too long numbers lose their leading digits
        /// instead of their trailing ones), "D" (decimal) or "X" (hexadecimal), then the length
        /// (0: as long as it is; shorter numbers get leading zeros).
        /// </summary>
        public string CardNumberLength { get; set; }

        /// <summary>
        /// The time-attendance number's .NET format: "Dn" (zeros before a number) or "{0,n}" /
        /// "{0,-n}" (aligned right or left in n characters).
        /// </summary>
        public string TaNumberLength { get; set; }

        /// <summary>
        /// Written for an Entry mode type. TaModeTypeExitValue is written for Exit, and
        /// TaModeTypeNoneValue for any other value.
        /// </summary>
        public string TaModeTypeEntryValue { get; set; }

        public string TaModeTypeExitValue { get; set; }

        public string TaModeTypeNoneValue { get; set; }

        /// <summary>
        /// Written for a Business status. Private writes TaModeStatusPrivateValue, and any other
        /// status, known or not, writes TaModeStatusNormalValue.
        /// </summary>
        public string TaModeStatusBusinessValue { get; set; }

        public string TaModeStatusNormalValue { get; set; }

        public string TaModeStatusPrivateValue { get; set; }

        /// <summary>
        /// Written for the time-attendance mode code when an event has none.
        /// </summary>
        public string TaModeCodeValue { get; set; }

        /// <summary>
        /// A .NET format for the logged time. Null or empty falls back to the value's parameterless
        /// ToString.
        /// </summary>
        public string DateTimeFormat { get; set; }

        /// <summary>
        /// The most characters of an access point's name written (0: all).
        /// </summary>
        public int ApNameLength { get; set; }

        public string CustomTextValue { get; set; }

        public string DelimiterValue { get; set; }

        /// <summary>
        /// The row counter's value in the first row.
        /// </summary>
        public int ExternalIdentifierLength { get; set; }

        /// <summary>
        /// Environment.NewLine differs by operating system, so rows end in CRLF on Windows and LF
        /// elsewhere.
        /// </summary>
        public bool NewLineAtEnd { get; set; }

        public ICollection<TaEntryFormatItem> EntryFormatItems { get; set; }

        public static TaEntryFormat CreateNew(string name, string description, string cardNumberLength, string taNumberLength,
            string taModeTypeEntryValue, string taModeTypeExitValue, string taModeTypeNoneValue,
            string taModeStatusBusinessValue, string taModeStatusNormalValue, string taModeStatusPrivateValue, string taModeCodeValue,
            string dateTimeFormat, string apNameLength, string customTextValue, string delimiterValue, string rowCounterStartValue,
            bool newLineAtEnd)
        {
            // Only apNameLength and rowCounterStartValue are parsed, through ToNumber, so
            // non-integer text in them becomes 0. The item list starts empty, so Format writes an
            // empty row until items are added.
            return new TaEntryFormat
            {
                Name = name,
                Description = description,
                CardNumberLength = cardNumberLength,
                TaNumberLength = taNumberLength,
                TaModeTypeEntryValue = taModeTypeEntryValue,
                TaModeTypeExitValue = taModeTypeExitValue,
                TaModeTypeNoneValue = taModeTypeNoneValue,
                TaModeStatusBusinessValue = taModeStatusBusinessValue,
                TaModeStatusNormalValue = taModeStatusNormalValue,
                TaModeStatusPrivateValue = taModeStatusPrivateValue,
                TaModeCodeValue = taModeCodeValue,
                DateTimeFormat = dateTimeFormat,
                ApNameLength = ToNumber(apNameLength),
                CustomTextValue = customTextValue,
                DelimiterValue = delimiterValue,
                ExternalIdentifierLength = ToNumber(rowCounterStartValue),
                NewLineAtEnd = newLineAtEnd,
                EntryFormatItems = new List<TaEntryFormatItem>()
            };
        }

        /// <summary>
        /// The event's row: its fields in order, between delimiters.
        /// </summary>
        public string Format(EventLogExportData data)
        {
            // A null item list counts as empty. OrderBy is stable, so items with equal OrderIndex
            // keep their collection order.
            var fields = (EntryFormatItems ?? new List<TaEntryFormatItem>())
                .OrderBy(item => item.OrderIndex)
                .Select(item => FormatField((TaEntryFormatItemType)item.Type, data));
            // Fields go between delimiters, not after the last; a null delimiter joins them with
            // nothing. string.Join writes a null field as empty, so an unset value still keeps its
            // slot.
            var row = string.Join(DelimiterValue ?? string.Empty, fields);
            return NewLineAtEnd ? row + Environment.NewLine : row;
        }

        private string FormatField(TaEntryFormatItemType type, EventLogExportData data)
        {
            switch (type)
            {
                case TaEntryFormatItemType.DateTime:
                    return string.IsNullOrEmpty(DateTimeFormat) ? data.LoggedOn.ToString() : data.LoggedOn.ToString(DateTimeFormat);
                case TaEntryFormatItemType.CardNumber:
                    return FormatCardNumber(data.CardNumber);
                case TaEntryFormatItemType.TaNumber:
                    return FormatTaNumber(data.TaUserNumber);
                case TaEntryFormatItemType.AccessPointName:
                    var name = data.AccessPointName ?? string.Empty;
                    // A limit of 0 or less keeps the whole name. With 5, "Main Entrance" becomes
                    // "Main ".
                    return ApNameLength > 0 && name.Length > ApNameLength ? name.Substring(0, ApNameLength) : name;
                case TaEntryFormatItemType.AccessPointId:
                    return data.AccessPointId;
                case TaEntryFormatItemType.TaModeType:
                    // Unknown numbers fall to default, so they write the none value rather than
                    // failing.
                    switch ((TaModeType)data.TaModeType)
                    {
                        case Enumerations.TaModeType.Entry: return TaModeTypeEntryValue;
                        case Enumerations.TaModeType.Exit: return TaModeTypeExitValue;
                        default: return TaModeTypeNoneValue;
                    }
                case TaEntryFormatItemType.TaModeStatus:
                    switch ((TaModeStatus)data.TaModeStatus)
                    {
                        case Enumerations.TaModeStatus.Business: return TaModeStatusBusinessValue;
                        case Enumerations.TaModeStatus.Private: return TaModeStatusPrivateValue;
                        default: return TaModeStatusNormalValue;
                    }
                case TaEntryFormatItemType.TaModeCode:
                    // The event's own code wins; null or empty writes the fallback.
                    return string.IsNullOrEmpty(data.TaModeCode) ? TaModeCodeValue : data.TaModeCode;
                case TaEntryFormatItemType.CustomText:
                    return CustomTextValue;
                case TaEntryFormatItemType.RowCounter:
                    // The start value plus the event's row index: start 100 and index 2 write
                    // "102".
                    return (ExternalIdentifierLength + data.RowIndex).ToString(CultureInfo.InvariantCulture);
                default:
                    // An unknown item type still keeps its slot, as an empty field.
                    return string.Empty;
            }
        }

        private string FormatCardNumber(string cardNumber)
        {
            // With no setting, the format is decimal with no fixed length, so the card number is
            // written as it comes.
            var format = CardNumberLength ?? "D0";
            var cutFromLeft = format.StartsWith("-");
            if (cutFromLeft)
                format = format.Substring(1);
            var hexadecimal = format.StartsWith("X");
            // The character after the optional "-" is skipped whatever it is, and the rest is read
            // as the length. An empty format or non-digits give 0.
            var length = ToNumber(format.Substring(Math.Min(1, format.Length)));
            BigInteger number;
            var text = cardNumber ?? string.Empty;
            // Only hexadecimal parses the card. NumberStyles.None takes bare digits, so signs,
            // spaces or letters leave the text unchanged, and decimal text is never converted.
            if (hexadecimal && BigInteger.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                // BigInteger's "X" may put a 0 in front so the top bit isn't read as a sign (255
                // gives "0FF"). Trimming drops it, and zero, trimmed to nothing, is put back as
                // "0".
                text = number.ToString("X").TrimStart('0');
                if (text.Length == 0)
                    text = "0";
            }
            if (length == 0)
                return text;
            // Shorter text is padded with zeros: "D8" turns "123456" into "00123456".
            if (text.Length < length)
                return text.PadLeft(length, '0');
            // Longer text is cut to the length. With "X4", 123456 becomes "1E240" and then "1E24";
            // with "-X4" it becomes "E240".
            return cutFromLeft ? text.Substring(text.Length - length) : text.Substring(0, length);
        }

        private string FormatTaNumber(string taNumber)
        {
            var format = TaNumberLength ?? "D0";
            // Brace formats align the raw text: "{0,6}" gives "    42" and "{0,-6}" gives "42
            // ". Text that isn't a valid composite format makes string.Format throw
            // FormatException.
            if (format.StartsWith("{"))
                return string.Format(CultureInfo.InvariantCulture, format, taNumber);
            long number;
            // The default "D0" drops leading zeros, so "0042" is written as "42".
            if (format.StartsWith("D") && long.TryParse(taNumber, NumberStyles.None, CultureInfo.InvariantCulture, out number))
                return number.ToString(format, CultureInfo.InvariantCulture);
            // Text that isn't bare digits or doesn't fit a long, and any other format, is written
            // unchanged.
            return taNumber;
        }

        private static int ToNumber(string text)
        {
            int number;
            // NumberStyles.Integer allows surrounding spaces and a sign. Null, decimals or
            // overflow give 0.
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : 0;
        }
    }
}
