/*
 * Reads a delimited user list file and exposes it to the importer as groups, persons and
 * credentials. The constructor builds a nested parser that reads the whole file at once, turns it
 * into UTF-8 text, picks ';' or ',' as the delimiter from the first line, trims every field and
 * keeps only rows that pass a basic check. Each Load override then walks the same stored rows,
 * maps fixed column positions onto PRMaster objects, and logs and skips any row that fails to
 * convert. The public getters turn the parser's collections into group, person and credential
 * data; no fingerprint templates are ever produced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using NLog;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Import.PRMaster.Common;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv
{
    public class CsvListImportSource : ImportSourceAdapter
    {
        /// <summary>
        /// The caller's parameters after the cast to the CSV-specific type; they supply the file
        /// path and the images folder.
        /// </summary>
        private readonly CsvImportSourceParameters _parameters;

        /// <summary>
        /// Built in the constructor, which parses the file right away, so every getter reads the
        /// same rows.
        /// </summary>
        private readonly CsvParser _parser;

        public CsvListImportSource(IImportSourceParameters parameters)
            : base(parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentException("Invalid parameters type", "parameters");
            }

            // An explicit cast, so parameters of any other IImportSourceParameters type raise
            // InvalidCastException here.
            _parameters = (CsvImportSourceParameters) parameters;
            _parser = new CsvParser(_parameters.FilePath, _parameters.ImagesFolderPath);
        }

        /// <summary>
        /// Tells the importer which object kinds this source fills; fingerprint templates are not
        /// among them.
        /// </summary>
        public override IList<ImportObjectType> GetSupportedObjectTypes()
        {
            return new List<ImportObjectType> {ImportObjectTypes.Group, ImportObjectTypes.Person, ImportObjectTypes.Credential};
        }

        public override IList<GroupData> GetGroups()
        {
            // Each group the parser loaded from column 7 is converted to GroupData.
            var result = _parser.PRMasterGroups.Select(group => group.AsGroupData()).ToList();

            return result;
        }

        public override IList<GroupDataProperty> GetGroupSupportedProperties()
        {
            // Only the group name comes from the file.
            return new List<GroupDataProperty> {
                     GroupDataProperty.Name};
        }

        public override IList<PersonData> GetPersons()
        {
            // Persons come from the parser's PRMasterUsersUnique collection, not from the raw
            // per-row user list.
            var result = _parser.PRMasterUsersUnique.Select(user => user.AsPersonData()).ToList();
            return result;
        }

        public override IList<PersonDataProperty> GetPersonSupportedProperties()
        {
            // Declares which person fields this source fills, so the importer can tell which
            // values the file supplies.
            return new List<PersonDataProperty> {
                     PersonDataProperty.AlternativeId,
                     PersonDataProperty.FirstName, 
                     PersonDataProperty.LastName,
                     PersonDataProperty.ImagePath,
                     PersonDataProperty.UDField,
                     PersonDataProperty.GroupId, 
                     PersonDataProperty.Deleted};
        }

        public override IList<CredentialData> GetCredentials()
        {
            // One credential per stored row, each tied to a user id from column 0.
            var result = _parser.PRMasterCredentials.Select(credential => credential.AsCredentialData()).ToList();
            return result;
        }

        public override IList<CredentialDataProperty> GetCredentialSupportedProperties()
        {
            // Declares which credential fields this source fills.
            return new List<CredentialDataProperty> {
                    CredentialDataProperty.Name,
                    CredentialDataProperty.PersonAlternativeId,
                    CredentialDataProperty.KeyboardCode,
                    CredentialDataProperty.CredentialCode,
                    CredentialDataProperty.Deleted};
        }

        private class CsvParser : PRMasterConfigParserBase
        {
            /// <summary>
            /// Rows that passed IsValidRow, each already trimmed; every Load method reads these
            /// same arrays.
            /// </summary>
            private readonly IList<string[]> _rows = new List<string[]>(); 

            public CsvParser(string fileName, string imagesFolderPath) : base(imagesFolderPath)
            {
                Parse(fileName);
            }

            private void Parse(string fileName)
            {
                // Reading the whole file into memory first lets the delimiter be chosen from its
                // first line before field parsing starts.
                string tempFileContent = ReadFileAsUtf8(fileName);
                string delimiter = DetermineDelimiter(tempFileContent);
                using (TextReader reader = new StringReader(tempFileContent))
                using (var parser = new TextFieldParser(reader))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(delimiter);

                    while (!parser.EndOfData)
                    {
                        var fields = parser.ReadFields();
                        // Trimming before validation means a field holding only spaces is treated
                        // as empty by the checks below.
                        if (fields != null && fields.Any())
                        {
                            fields = fields.Select(field => field.Trim()).ToArray();
                        }

                        // A header row such as "Id,First,Last,..." with at least 10 columns passes
                        // this check, but later fails Int32.Parse on column 0, so each Load method
                        // logs it and skips it.
                        if (IsValidRow(fields))
                        {
                            _rows.Add(fields);
                        }
                    }
                }
            } 

            protected override IList<PRMasterGroup> LoadPRMasterGroups()
            {
                IList<PRMasterGroup> result = new List<PRMasterGroup>();
                // Holds the cleaned names already added, while the lookup before adding uses the
                // raw column 7 value.
                var groupNames = new HashSet<string>();
                foreach (var row in _rows)
                {
                    // The try is per row, so one bad row is logged and the loop goes on with the
                    // next.
                    try
                    {
                        string currentGroupName = row[7];
                        if (!currentGroupName.IsNullOrEmpty() && !groupNames.Contains(currentGroupName))
                        {
                            string cleanGroupName = RemoveIllegalCharacters(currentGroupName);
                            var group = new PRMasterGroup
                            {
                                Name = cleanGroupName
                            };
                            result.Add(group);
                            groupNames.Add(cleanGroupName);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                }

                return result;
            }

            protected override IList<PRMasterUser> LoadPRMasterUsers()
            {
                IList<PRMasterUser> result = new List<PRMasterUser>();
                foreach (var row in _rows)
                {
                    try
                    {
                        // Column layout: 0 user id, 1 first name, 2 last name, 3 evidence, 7
                        // group, 9 active flag, and the optional columns 10 image path and 11 to
                        // 14 custom fields. Boolean.Parse takes "true" or "False" but throws on
                        // "1", which drops the whole user row. Optional columns are read only when
                        // the row is long enough, so a 10-column row gets null for all of them.
                        var user = new PRMasterUser
                        {
                            UserID = Int32.Parse(row[0]),
                            FirstName = RemoveIllegalCharacters(row[1]),
                            LastName = RemoveIllegalCharacters(row[2]),
                            Evidence = row[3] ?? String.Empty,
                            GroupName = !row[7].IsNullOrEmpty() ? RemoveIllegalCharacters(row[7]) : null,
                            Active = Boolean.Parse(row[9]),
                            ImagePath = row.Length > 10 && !row[10].IsNullOrEmpty() ? row[10] : null,
                            Custom1 = row.Length > 11 && !row[11].IsNullOrEmpty() ? row[11] : null,
                            Custom2 = row.Length > 12 && !row[12].IsNullOrEmpty() ? row[12] : null,
                            Custom3 = row.Length > 13 && !row[13].IsNullOrEmpty() ? row[13] : null,
                            Custom4 = row.Length > 14 && !row[14].IsNullOrEmpty() ? row[14] : null,
                            Protest = false
                        };
                        result.Add(user);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                }

                return result;
            }

            protected override IList<PRMasterCredential> LoadPRMasterCredentials()
            {
                IList<PRMasterCredential> result = new List<PRMasterCredential>();
                foreach (var row in _rows)
                {
                    try
                    {
                        // Column 6 equal to "0" gives Status 0; any other value, such as "1" or
                        // "", gives null.
                        var credential = new PRMasterCredential
                        {
                            UserName = CombineFullName(RemoveIllegalCharacters(row[1]), RemoveIllegalCharacters(row[2])),
                            UserID = Int32.Parse(row[0]),
                            Status = row[6] == "0" ? new Int32?(0) : null,
                            Active = Boolean.Parse(row[9])
                        };
                        // Keyboard and transponder codes are looked up by the parsed user id
                        // through the base class after the credential is built.
                        credential.KeyboardCode = GetKeyboardCode(credential.UserID);
                        credential.TransponderCode = GetTransponderCode(credential.UserID);
                        // An empty list rather than null, since this file format carries no
                        // fingerprint data.
                        credential.FingerprintTemplates = new List<PRMasterFingerprintTemplate>();
                        result.Add(credential);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                }

                return result;
            }

            protected override IList<PRMasterKeyboardCode> LoadPRMasterKeyboardCodes()
            {
                IList<PRMasterKeyboardCode> result = new List<PRMasterKeyboardCode>();
                foreach (var row in _rows)
                {
                    try
                    {
                        // Column 5 holds the keyboard code; rows without one add no entry, and
                        // this happens before column 0 is parsed.
                        if (row[5].IsNullOrEmpty())
                        {
                            continue;
                        }

                        var keyboardCode = new PRMasterKeyboardCode
                        {
                            UserID = Int32.Parse(row[0]),
                            Code = row[5]
                        };
                        result.Add(keyboardCode);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                }

                return result;
            }

            protected override IList<PRMasterTransponderCode> LoadPRMasterTransponderCodes()
            {
                IList<PRMasterTransponderCode> result = new List<PRMasterTransponderCode>();
                foreach (var row in _rows)
                {
                    try
                    {
                        // Column 4 holds the transponder code; rows without one are skipped.
                        if (row[4].IsNullOrEmpty())
                        {
                            continue;
                        }

                        var keyboardCode = new PRMasterTransponderCode
                        {
                            UserID = Int32.Parse(row[0]),
                            Code = row[4],
                            FactorTypeId = row.Length > 15 && !row[15].IsNullOrEmpty() ? Int32.Parse(row[15]) : new Int32?()
                        };
                        result.Add(keyboardCode);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                }

                return result;
            }

            protected override IList<PRMasterFingerprintTemplate> LoadPRMasterFingerprintTemplates()
            {
                // The CSV format has no fingerprint columns.
                return new List<PRMasterFingerprintTemplate>();
            }

            #region [Private methods]

            private bool IsValidRow(string[] rowFields)
            {
                // At least 10 fields are needed because every Load method reads up to index 9
                // without a length check.
                return rowFields.Length >= 10 && !IsLackOfUserInfo(rowFields);
            }

            private bool IsLackOfUserInfo(string[] rowFields)
            {
                // && binds tighter than ||, so a row lacks user info when the id is empty, or when
                // both names are empty. For example ",John,Smith" and "12,," are rejected, while
                // "12,,Smith" is kept.
                if (rowFields[0].IsNullOrEmpty() || rowFields[1].IsNullOrEmpty() && rowFields[2].IsNullOrEmpty())
                {
                    return true;
                }
                return false;
            }

            private string ReadFileAsUtf8(string fileName)
            {
                Encoding encoding = Encoding.Default;
                string fileContent = String.Empty;
                // StreamReader still detects a byte order mark, so a file with a UTF-8 or UTF-16
                // BOM is decoded by that encoding instead of the default.
                using (StreamReader streamReader = new StreamReader(fileName, Encoding.Default))
                {
                    fileContent = streamReader.ReadToEnd();
                    // CurrentEncoding is read after ReadToEnd because the BOM detection only
                    // happens once reading has started.
                    encoding = streamReader.CurrentEncoding;
                    streamReader.Close();
                }
                if (encoding == Encoding.UTF8)
                {
                    return fileContent;
                }
                // The text is turned back into bytes with the detected encoding and those bytes
                // are converted to UTF-8, so the returned string is decoded as UTF-8.
                var encodedBytes = encoding.GetBytes(fileContent);
                var utf8Bytes = Encoding.Convert(encoding, Encoding.UTF8, encodedBytes);

                return Encoding.UTF8.GetString(utf8Bytes);
            }

            private string DetermineDelimiter(string fileContent)
            {
                var firstLine = GetFirstLine(fileContent);
                // The delimiter with the larger count on the first line wins, and a tie goes to
                // comma. "Id;Name;Last,Jr" has 2 semicolons against 1 comma and gives ";", while
                // an empty file gives ",".
                if (firstLine.Count(x => x == ';') > firstLine.Count(x => x == ','))
                {
                    return ";";
                }
                return ",";
            }

            private string GetFirstLine(string fileContent)
            {
                // The search uses Environment.NewLine, so when the file's line breaks differ from
                // it (for example "\n" only where NewLine is "\r\n"), no match is found and the
                // whole content is counted as the first line.
                int firstLineIndex = fileContent.IndexOf(Environment.NewLine);
                if (firstLineIndex == -1)
                {
                    return fileContent;
                }

                return fileContent.Substring(0, firstLineIndex);
            }

            #endregion
        }
    }
}
