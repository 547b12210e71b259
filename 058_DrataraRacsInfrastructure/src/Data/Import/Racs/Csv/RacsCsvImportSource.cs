/*
 * Exposes a delimited RACS export file as an import source for groups, persons and credentials.
 * Construction reads and parses the whole file at once. The parser loads the rows, and the
 * validator is handed that same row list, so both answer from one snapshot and later edits to the
 * file are not seen. Each Get method sends data requests to the parser and parsing-error requests
 * to the validator. The Supported lists state which properties this import can fill.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Import;
using Dratara.Racs.Infrastructure.Import.Racs.Csv;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv
{
    public class RacsCsvImportSource : ImportSourceAdapter
    {
        private readonly RacsCsvParser _parser;
        private readonly RacsCsvValidator _validator;

        public RacsCsvImportSource(IImportSourceParameters parameters) : base(parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentException("parameters");
            }

            // The parameters must be a RacsCsvImportSourceParameters; for any other implementation
            // the as-cast gives null and the next line throws NullReferenceException.
            RacsCsvImportSourceParameters csvParameters = parameters as RacsCsvImportSourceParameters;
            
            // The parser has to be built first because the validator checks the rows the parser
            // has already read.
            _parser = new RacsCsvParser(csvParameters.FilePath, csvParameters.Delimiter);
            _validator = new RacsCsvValidator(_parser.GetRows(), csvParameters.FilePath);
        }

        public override IList<ImportObjectType> GetSupportedObjectTypes()
        {
            return new List<ImportObjectType>
            {
                ImportObjectTypes.Group,
                ImportObjectTypes.Person,
                ImportObjectTypes.Credential
            };
        }

        public override IList<GroupData> GetGroups()
        {
            return _parser.GetGroups();
        }

        /// <summary>
        /// Only the group name (column 6) is read from each row, so Name is the only property
        /// offered.
        /// </summary>
        public override IList<GroupDataProperty> GetGroupSupportedProperties()
        {
            return new List<GroupDataProperty>
            {
                GroupDataProperty.Name        
            };
        }

        public override ParsingErrors GetGroupsParsingErrors()
        {
            return _validator.GetParsingErrorsForGroups();
        }

        public override IList<PersonData> GetPersons()
        {
            return _parser.GetPersons();
        }

        public override IList<PersonDataProperty> GetPersonSupportedProperties()
        {
            return new List<PersonDataProperty>
            {
                PersonDataProperty.Name,
                PersonDataProperty.FirstName,
                PersonDataProperty.LastName,
                PersonDataProperty.UserExternalIdentifier,
                PersonDataProperty.PhotoPath,
                PersonDataProperty.GroupName
            };
        }

        public override ParsingErrors GetPersonsParsingErrors()
        {
            return _validator.GetParsingErrorsForPersons();
        }

        public override IList<CredentialData> GetCredentials()
        {
            return _parser.GetCredentials();
        }

        /// <summary>
        /// The parser also sets values that are not listed here, such as activation and expiry
        /// times and the factor list.
        /// </summary>
        public override IList<CredentialDataProperty> GetCredentialSupportedProperties()
        {
            return new List<CredentialDataProperty>
            {
                CredentialDataProperty.Name,
                CredentialDataProperty.ThreadAuthority,
                CredentialDataProperty.Blocked,
                CredentialDataProperty.CallType,
                CredentialDataProperty.EmployeeId
            };
        }

        public override ParsingErrors GetCredentialsParsingErrors()
        {
            return _validator.GetParsingErrorsForCredentials();
        }
    }
}
