/*
 * Reads the CSV rows once at construction and turns them into group, person and credential DTOs.
 * RacsCsvParsingTool handles each field layout, and TaggedInfoExtractor cuts credential and factor
 * sections out of a row. Every parse step is wrapped so that a malformed row, credential or factor
 * is skipped silently without stopping the import; the validator reports such problems separately.
 * The three Get methods each walk the same cached row list and build a new list on every call.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Infrastructure.Import.Racs.Csv;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv
{
    internal class RacsCsvParser
    {
        private readonly IList<string[]> _rows;
        private readonly RacsCsvParsingTool _parsingTool;

        public RacsCsvParser(string filePath, string delimiter)
        {
            _rows = ParseFile(filePath, delimiter);
            _parsingTool = new RacsCsvParsingTool(filePath);
        }

        private IList<string[]> ParseFile(string filePath, string delimiter)
        {
            return new RacsCsvFileReader().ReadRows(filePath, delimiter);
        }

        public IList<string[]> GetRows()
        {
            return _rows;
        }

        public IList<GroupData> GetGroups()
        {
            IList<GroupData> groups = new List<GroupData>();
            // Group names are de-duplicated with the default case-sensitive comparer, so three
            // rows naming "Staff" give one group, but "staff" would create a second one.
            HashSet<string> groupsCreated = new HashSet<string>();

            foreach (string[] row in _rows)
            {
                var groupName = GetGroupName(row);
                if (!groupName.IsNullOrEmpty() && !groupsCreated.Contains(groupName))
                {
                    try
                    {
                        var group = _parsingTool.ParseGroup(row);
                        groups.Add(group);
                        groupsCreated.Add(groupName);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return groups;
        }

        /// <summary>
        /// Column 6 holds the group name. A row too short to have that column yields null instead
        /// of throwing, so the row is skipped.
        /// </summary>
        private string GetGroupName(string[] rowFields)
        {
            try
            {
                return rowFields[6];
            }
            catch (Exception)
            {
                return null;
            }
        }

        public IList<PersonData> GetPersons()
        {
            IList<PersonData> persons = new List<PersonData>();
            foreach (string[] row in _rows)
            {
                try
                {
                    // Rows that carry only credentials without a person are left out; the person
                    // columns are 1 to 6.
                    if (!RacsCsvValidator.IsRowWithCredentialsNotAssignedToPerson(row))
                    {
                        PersonData person = _parsingTool.ParsePerson(row);
                        persons.Add(person);
                    }
                }
                catch (Exception)
                {
                }
            }
            return persons;
        }

        public IList<CredentialData> GetCredentials()
        {
            List<CredentialData> credentials = new List<CredentialData>();
            foreach (string[] row in _rows)
            {
                try
                {
                    // Column 1 is the person's name, and it is stored on every credential in the
                    // row as its user.
                    var personName = row[1];
                    // The tag search starts at column 7. If columns 7 onward are #CRED, a, True,
                    // False, #CRED, b, True, False, the extractor returns two sections, one per
                    // credential.
                    IList<string[]> credentialFieldsList = TaggedInfoExtractor.ExtractInfoFromFieldsByTag(row, "#CRED");
                    var credentialsTemp = GetCredentialsFromCredentialsDataSections(credentialFieldsList, personName);
                    credentials.AddRange(credentialsTemp);
                }
                catch (Exception)
                {
                }
            }
            return credentials;
        }

        /// <summary>
        /// Each section is parsed on its own, so one bad credential drops only itself and not the
        /// other credentials in the row.
        /// </summary>
        private IList<CredentialData> GetCredentialsFromCredentialsDataSections(IList<string[]> credentialFieldsList, string personName)
        {
            IList<CredentialData> credentials = new List<CredentialData>();
            foreach (var credentialFields in credentialFieldsList)
            {
                try
                {
                    var credential = _parsingTool.ParseCredential(credentialFields, personName);
                    credential.Factors = GetFactors(credentialFields);
                    credentials.Add(credential);
                }
                catch (Exception)
                {
                }
            }
            return credentials;
        }

        /// <summary>
        /// Factors are taken from within a single credential section, which runs up to the next
        /// credential tag, so each factor belongs to the credential that precedes it.
        /// </summary>
        private List<FactorData> GetFactors(string[] credentialFields)
        {
            List<FactorData> factors = new List<FactorData>();
            var factorFieldsList = TaggedInfoExtractor.ExtractInfoFromFieldsByTag(credentialFields, "#FACTOR");
            foreach (var factorFields in factorFieldsList)
            {
                try
                {
                    var factor = _parsingTool.ParseFactor(factorFields);
                    factors.Add(factor);
                }
                catch (Exception)
                {
                }                
            }
            return factors;
        }
    }
}
