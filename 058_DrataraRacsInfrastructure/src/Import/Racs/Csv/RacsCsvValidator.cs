/*
 * Checks rows of CSV fields by passing them to RacsCsvParsingTool's group, person, credential and
 * factor parsers, and records every exception as a ParsingError instead of stopping at the first
 * one. The constructor first marks which rows have at least two fields. Each public Get method
 * walks all rows, reports short rows as invalid-length lines and parses the rest. Credentials are
 * nested: #CRED sections are taken from a row, each is parsed, and then its #FACTOR sections are
 * taken and parsed. A failure at one level is caught there, so the other sections are still
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Infrastructure.Data.Import.Racs.Csv;
using Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization;

namespace Dratara.Racs.Infrastructure.Import.Racs.Csv
{
    public class RacsCsvValidator
    {
        private readonly IList<string[]> _rows;
        /// <summary>
        /// Holds, for each row index, whether that row has at least two fields. The Get methods
        /// look up every index of _rows here, so the row list must not grow after construction.
        /// </summary>
        private readonly Dictionary<int, bool> _validLengthByRowNumber;
        private readonly RacsCsvParsingTool _parsingTool;

        public RacsCsvValidator(IList<string[]> rows, string filePath)
        {
            _rows = rows;
            _parsingTool = new RacsCsvParsingTool(filePath);
            _validLengthByRowNumber = GetValidLengthRowInfoDictionary(rows);
        }

        private Dictionary<int, bool> GetValidLengthRowInfoDictionary(IList<string[]> rows)
        {
            var rowInfos = new Dictionary<int, bool>();
            for (var rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                // Two fields are needed because the id and name at indexes 0 and 1 are read
                // directly elsewhere. For example, a row {"7"} is stored as false.
                if (rows[rowIndex].Length >= 2)
                {
                    rowInfos.Add(rowIndex, true);
                }
                else
                {
                    rowInfos.Add(rowIndex, false);
                }
            }
            return rowInfos;
        }
        
        public ParsingErrors GetParsingErrorsForGroups()
        {
            var errors = new ParsingErrors();
            for (var rowIndex = 0; rowIndex < _rows.Count; rowIndex++)
            {
                // Rows that are too short skip parsing, so reading the name at index 1 further on
                // cannot go out of range.
                if (_validLengthByRowNumber[rowIndex])
                {
                    try
                    {
                        _parsingTool.ParseGroup(_rows[rowIndex]);
                    }
                    catch (Exception exception)
                    {
                        // The parser's exception message is put into the localized text, so the
                        // parser's own wording reaches the user.
                        var error = new ParsingError(LineNumber(rowIndex),
                            ParsingErrorsMessagesLocalization.GroupParsingError.FormatWith(exception.Message));
                        errors.Add(error);
                    }
                }
                else
                {
                    errors.Add(GetInvalidLengthOfLineError(rowIndex));
                }
            }
            return errors;
        }
        
        public ParsingErrors GetParsingErrorsForPersons()
        {
            var errors = new ParsingErrors();
            for (var rowIndex = 0; rowIndex < _rows.Count; rowIndex++)
            {
                if (_validLengthByRowNumber[rowIndex])
                {
                    // A row with empty id and name that carries #CRED holds credentials only and
                    // describes no person, so it is left out of person parsing.
                    if (!IsRowWithCredentialsNotAssignedToPerson(_rows[rowIndex]))
                    {
                        try
                        {
                            _parsingTool.ParsePerson(_rows[rowIndex]);
                        }
                        catch (Exception exception)
                        {
                            var error = new ParsingError(LineNumber(rowIndex),
                                ParsingErrorsMessagesLocalization.PersonParsingError.FormatWith(
                                    GetNameByRowIndex(rowIndex), exception.Message));
                            errors.Add(error);
                        }
                    }
                }
                else
                {
                    errors.Add(GetInvalidLengthOfLineError(rowIndex));
                }
            }
            return errors;
        }

        /// <summary>
        /// Expects at least two fields, or reading index 1 throws. For example, {"", "", "#CRED",
        /// "x"} gives true, {"", "Ann", "#CRED"} gives false, and {"", ""} gives false because no
        /// field equals "#CRED".
        /// </summary>
        public static bool IsRowWithCredentialsNotAssignedToPerson(string[] rowFields)
        {
            // first and second fields "id" and "name" should be empty 
            if (rowFields[0].IsNullOrEmpty() && rowFields[1].IsNullOrEmpty())
            {
                // at least one field with "#CRED" must exist
                return rowFields.Any(field => field == "#CRED");
            }
            return false;
        }

        public ParsingErrors GetParsingErrorsForCredentials()
        {
            var errors = new ParsingErrors();
            for (var rowIndex = 0; rowIndex < _rows.Count; rowIndex++)
            {
                if (_validLengthByRowNumber[rowIndex])
                {
                    // Unlike person checking, credential-only rows are checked here as well, since
                    // their credentials still have to parse.
                    errors.AddRange(GetErrorsForCredential(rowIndex));
                }
                else
                {
                    errors.Add(GetInvalidLengthOfLineError(rowIndex));
                }
            }
            return errors;
        }

        private ParsingErrors GetErrorsForCredential(int rowIndex)
        {
            var errors = new ParsingErrors();
            try
            {
                // If extracting the sections throws, the row gets one error and none of its
                // credentials are checked.
                var credentialsFields = TaggedInfoExtractor.ExtractInfoFromFieldsByTag(_rows[rowIndex], "#CRED");
                foreach (var credentialFields in credentialsFields)
                {
                    errors.AddRange(GetErrorsForCredentialParsingOrFactorsErrors(rowIndex, credentialFields));
                }
            }
            catch (Exception exception)
            {
                errors.Add(new ParsingError(LineNumber(rowIndex),
                    ParsingErrorsMessagesLocalization.ExtractingCredentialsSectionsError.FormatWith(exception.Message))
                );
            }
            return errors;
        }

        private ParsingErrors GetErrorsForCredentialParsingOrFactorsErrors(int rowIndex, string[] credentialFields)
        {
            var errors = new ParsingErrors();
            try
            {
                // The row's name field is passed along and may be empty for credential-only rows.
                // If the credential fails to parse, the exception skips the factor check, so a bad
                // credential gives exactly one error and no factor errors.
                _parsingTool.ParseCredential(credentialFields, GetNameByRowIndex(rowIndex));
                errors.AddRange(GetErrorsForFactors(rowIndex, credentialFields));
            }
            catch (Exception exception)
            {
                var error = new ParsingError(LineNumber(rowIndex),
                    ParsingErrorsMessagesLocalization.CredentialParsingError.FormatWith(
                        GetNameByRowIndex(rowIndex), exception.Message));
                errors.Add(error);
            }
            return errors;
        }

        private ParsingErrors GetErrorsForFactors(int rowIndex, string[] credentialFields)
        {
            var errors = new ParsingErrors();
            try
            {
                // Factor sections are taken only from this credential's fields, not from the whole
                // row.
                var factorsFieldsList = TaggedInfoExtractor.ExtractInfoFromFieldsByTag(credentialFields, "#FACTOR");
                errors.AddRange(GetErrorsForFactorsParsing(rowIndex, factorsFieldsList));
            }
            catch (Exception exception)
            {
                var error = new ParsingError(LineNumber(rowIndex),
                    ParsingErrorsMessagesLocalization.ExtractingFactorsSectionsError.FormatWith(exception.Message));
                errors.Add(error);
            }
            return errors;
        }

        private ParsingErrors GetErrorsForFactorsParsing(int rowIndex, IList<string[]> factorFieldsList)
        {
            var errors = new ParsingErrors();
            // Each factor is parsed in its own try, so one bad factor does not hide errors in the
            // other factors of the same credential.
            foreach (var factorFields in factorFieldsList)
            {
                try
                {
                    _parsingTool.ParseFactor(factorFields);
                }
                catch (Exception exception)
                {
                    var error = new ParsingError(LineNumber(rowIndex),
                        ParsingErrorsMessagesLocalization.FactorParsingError.FormatWith(GetNameByRowIndex(rowIndex), exception.Message));
                    errors.Add(error);
                }
            }
            return errors;
        }

        /// <summary>
        /// Returns the second field, which is used as the person's name in error messages. It needs
        /// at least two fields.
        /// </summary>
        private string GetNameByRowIndex(int index) => _rows[index][1];
        private ParsingError GetInvalidLengthOfLineError(int rowIndex) => 
            new ParsingError(LineNumber(rowIndex), ParsingErrorsMessagesLocalization.InvalidLengthOfLine);
        private int LineNumber(int rowIndex) => rowIndex + 1;
    }
}
