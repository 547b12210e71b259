/*
 * Checks how a TA entry format writes an exported event log entry as one text row. A helper builds
 * the format with fixed labels, a date pattern and a ';' delimiter, and adds the requested item
 * types in order. Only the card and TA number patterns and the trailing newline vary between
 * tests. Each test formats the same entry.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Export;
using Xunit;

namespace Dratara.Racs.Domain.Tests
{
    public class TaEntryFormatTests
    {
        private static TaEntryFormat FormatOf(string cardNumberLength, string taNumberLength, bool newLineAtEnd, params TaEntryFormatItemType[] items)
        {
            // The screens build the format the same way for their example row.
            var format = TaEntryFormat.CreateNew("", "", cardNumberLength, taNumberLength, "IN", "OUT", "-", "B", "N", "P", "",
                "yyyyMMdd HHmm", "4", "X1", ";", "100", newLineAtEnd);
            // The loop index becomes each item's position, so items are written in the order they
            // are passed.
            for (var i = 0; i < items.Length; i++)
                format.EntryFormatItems.Add(TaEntryFormatItem.CreateNew((short)items[i], i));
            return format;
        }

        private static readonly EventLogExportData Entry =
            new EventLogExportData(new DateTime(2024, 3, 5, 7, 9, 0), 0, 2, "47245397791", "42", "Gate A", "M1", "7", 3);

        [Fact]
        public void ARowHasTheFieldsInOrderBetweenDelimiters()
        {
            var format = FormatOf("D0", "D5", true, TaEntryFormatItemType.RowCounter, TaEntryFormatItemType.DateTime,
                TaEntryFormatItemType.TaNumber, TaEntryFormatItemType.AccessPointName, TaEntryFormatItemType.TaModeType,
                TaEntryFormatItemType.TaModeStatus, TaEntryFormatItemType.CustomText);

            // Pattern D5 pads 42 to 00042, and yyyyMMdd HHmm turns the entry's time into 20240305
            // 0709. The trailing newline comes from newLineAtEnd being true.
            Assert.Equal("103;20240305 0709;00042;Gate;IN;P;X1" + Environment.NewLine, format.Format(Entry));
        }

        /// <summary>
        /// D writes decimal digits and X hexadecimal ones. A positive length keeps the leading
        /// digits and a minus sign the trailing ones, while a length above the digit count pads
        /// with zeros, e.g. D14 turns the 11-digit number into 00047245397791.
        /// </summary>
        [Theory]
        [InlineData("D0", "47245397791")]
        [InlineData("D6", "472453")]
        [InlineData("-D6", "397791")]
        [InlineData("D14", "00047245397791")]
        [InlineData("X0", "B000B8F1F")]
        [InlineData("-X4", "8F1F")]
        public void CardNumbersAreWrittenInTheFormatsBaseAndLength(string cardNumberLength, string expected)
        {
            Assert.Equal(expected, FormatOf(cardNumberLength, "D0", false, TaEntryFormatItemType.CardNumber).Format(Entry));
        }

        [Theory]
        [InlineData("{0,5}", "   42")]
        [InlineData("{0,-5}", "42   ")]
        public void TaNumbersAreAlignedInTheirWidth(string taNumberLength, string expected)
        {
            Assert.Equal(expected, FormatOf("D0", taNumberLength, false, TaEntryFormatItemType.TaNumber).Format(Entry));
        }
    }
}
