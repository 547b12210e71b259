/*
 * Accepts a PRMaster CSV row only when it has at least ten fields and identifies a user. Fields
 * are read without quote handling.
 */
using Dratara.Racs.Infrastructure.Data.Import.Helpers;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv
{
    class PRMasterCsvFileReader : CsvFileReader
    {
        protected override bool IsValidRow(string[] fields)
        {
            return fields.Length >= 10 && !IsLackOfUserInfo(fields);
        }

        private bool IsLackOfUserInfo(string[] rowFields)
        {
            // The ten-field check runs first, so indexes 0–2 exist here. Because && binds tighter
            // than ||, rows ['', 'A', ''] and ['X', '', ''] are rejected, while ['X', '', 'B']
            // passes.
            if (rowFields[0].IsNullOrEmpty()
                || rowFields[1].IsNullOrEmpty() && rowFields[2].IsNullOrEmpty())
            {
                return true;
            }
            return false;
        }

        protected override bool HasFieldsEnclosedInQuotes()
        {
            return false;
        }
    }
}
