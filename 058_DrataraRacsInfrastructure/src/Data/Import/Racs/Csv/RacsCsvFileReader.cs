/*
 * Adapts the shared CSV reader to this import format by accepting every row as valid and reporting
 * fields as not enclosed in quotes.
 */
using Dratara.Racs.Infrastructure.Data.Import.Helpers;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv
{
    internal class RacsCsvFileReader : CsvFileReader
    {
        protected override bool IsValidRow(string[] fields)
        {
            return true;
        }
        protected override bool HasFieldsEnclosedInQuotes()
        {
            return false;
        }
    }
}
