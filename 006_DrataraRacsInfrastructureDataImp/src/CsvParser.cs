/*
 * Turns the rows of one delimited file into the groups, users, credentials, PIN codes and
 * transponder codes that the overridden loaders return. The file is read once into _rows, and each
 * Load method runs its own row reader over all rows through Read, which drops null results and
 * logs and skips rows that throw. Names pass through RemoveIllegalCharacters, and credentials get
 * their codes from GetKeyboardCode and GetTransponderCode by user ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Infrastructure.Import.PRMaster.Common;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv
{
    /// <summary>
    /// Reads a PR Master CSV file, split by the given delimiter, into the PR Master configuration's
    /// types. Columns: 0 user ID, 1 first name, 2 last name, 3 evidence number, 4 card code, 5 PIN,
    /// 6 status, 7 group name, 9 active, then optional 10 photo file, 11 to 14 custom values and
    /// 15 the card's factor type ID. A row that cannot be read is logged and skipped.
    /// </summary>
    public class CsvParser : PRMasterConfigParserBase
    {
        /// <summary>
        /// Read once when the parser is built; each Load method walks all of these rows again.
        /// </summary>
        private readonly IList<string[]> _rows;

        public CsvParser(string fileName, string imagesFolderPath, string delimiter)
            : base(imagesFolderPath)
        {
            _rows = new PRMasterCsvFileReader().ReadRows(fileName, delimiter);
        }

        protected override IList<PRMasterGroup> LoadPRMasterGroups()
        {
            // Rows with no group name give null and are dropped by Read; groups are then keyed by
            // their cleaned name and only the first of each is kept, so three rows naming Staff
            // yield one Staff group.
            return Read(row => row[7].IsNullOrEmpty() ? null : new PRMasterGroup { Name = RemoveIllegalCharacters(row[7]) })
                .GroupBy(group => group.Name).Select(groups => groups.First()).ToList();
        }

        protected override IList<PRMasterUser> LoadPRMasterUsers()
        {
            // A non-numeric user ID or an active value other than true or false throws, and Read
            // skips only that row.
            return Read(row => new PRMasterUser
            {
                UserID = int.Parse(row[0]),
                FirstName = RemoveIllegalCharacters(row[1]),
                LastName = RemoveIllegalCharacters(row[2]),
                Evidence = row[3],
                GroupName = row[7].IsNullOrEmpty() ? null : RemoveIllegalCharacters(row[7]),
                Active = bool.Parse(row[9]),
                ImagePath = Optional(row, 10),
                Custom1 = Optional(row, 11),
                Custom2 = Optional(row, 12),
                Custom3 = Optional(row, 13),
                Custom4 = Optional(row, 14)
            });
        }

        protected override IList<PRMasterCredential> LoadPRMasterCredentials()
        {
            return Read(row =>
            {
                // The ID is parsed once and used both for the credential and for looking up its
                // keyboard and transponder codes.
                var userId = int.Parse(row[0]);
                // Status is 0 only when column 6 is exactly "0"; any other text, empty included,
                // leaves it null.
                return new PRMasterCredential
                {
                    UserName = CombineFullName(RemoveIllegalCharacters(row[1]), RemoveIllegalCharacters(row[2])),
                    UserID = userId,
                    Status = row[6] == "0" ? 0 : (int?)null,
                    Active = bool.Parse(row[9]),
                    KeyboardCode = GetKeyboardCode(userId),
                    TransponderCode = GetTransponderCode(userId),
                    FingerprintTemplates = new List<PRMasterFingerprintTemplate>()
                };
            });
        }

        protected override IList<PRMasterKeyboardCode> LoadPRMasterKeyboardCodes()
        {
            // A row with an empty PIN gives no keyboard code.
            return Read(row => row[5].IsNullOrEmpty() ? null : new PRMasterKeyboardCode { UserID = int.Parse(row[0]), Code = row[5] });
        }

        protected override IList<PRMasterTransponderCode> LoadPRMasterTransponderCodes()
        {
            // Optional checks that column 15 exists and is not empty before int.Parse reads it, so
            // a row of 15 columns gets a null factor type, while non-numeric text there drops the
            // whole transponder code.
            return Read(row => row[4].IsNullOrEmpty() ? null : new PRMasterTransponderCode
            {
                UserID = int.Parse(row[0]),
                Code = row[4],
                FactorTypeId = Optional(row, 15) == null ? (int?)null : int.Parse(row[15])
            });
        }

        /// <summary>
        /// The file holds no fingerprint templates.
        /// </summary>
        protected override IList<PRMasterFingerprintTemplate> LoadPRMasterFingerprintTemplates()
        {
            return new List<PRMasterFingerprintTemplate>();
        }

        /// <summary>
        /// A null from readRow means the row has nothing of this kind; an exception, such as a
        /// parse failure or a row with too few columns, is logged by its message and the loop goes
        /// on to the next row.
        /// </summary>
        private IList<T> Read<T>(Func<string[], T> readRow) where T : class
        {
            var result = new List<T>();
            foreach (var row in _rows)
            {
                try
                {
                    var item = readRow(row);
                    if (item != null)
                    {
                        result.Add(item);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                }
            }
            return result;
        }

        private static string Optional(string[] row, int index)
        {
            // A row of 12 columns gives values for indexes 10 and 11 and null for 12 to 15; empty
            // text is also null.
            return row.Length > index && !row[index].IsNullOrEmpty() ? row[index] : null;
        }
    }
}
