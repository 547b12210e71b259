/*
 * Adapts a semicolon-delimited file, read through CsvParser, to the import framework's source
 * interface. The constructor turns the parameters into a parser once. Each Get* method then
 * projects the parser's groups, users or credentials into the framework's data objects. The
 * matching Get*SupportedProperties methods declare which fields those objects carry. Groups,
 * persons and credentials are the object types offered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Csv.Localization;
using Dratara.Racs.Infrastructure.Import.PRMaster.Common;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv
{
    public class CsvImportSource : ImportSourceAdapter
    {
        readonly CsvImportSourceParameters _parameters;
        readonly CsvParser _parser;
        /// <summary>
        /// Null parameters throw ArgumentException. A non-null object that is not a
        /// CsvImportSourceParameters fails at the cast with InvalidCastException instead.
        /// </summary>
        public CsvImportSource(IImportSourceParameters parameters)
            : base(parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentException("Invalid parameters type", "parameters");
            }
            _parameters = (CsvImportSourceParameters)parameters;
            // The parser is built here, once per source, with ';' passed as a string separator.
            // Every later Get* call reads from this same parser instance.
            _parser = new CsvParser(_parameters.FilePath, _parameters.ImagesFolderPath, ';'.ToString());
        }

        public override IList<ImportObjectType> GetSupportedObjectTypes()
        {
            return new List<ImportObjectType>() { ImportObjectTypes.Group, ImportObjectTypes.Person, ImportObjectTypes.Credential };
        }


        public override IList<GroupData> GetGroups()
        {
            // Each call projects the parser's groups again into a new list, one GroupData per
            // group, so callers never share a list.
            return _parser.PRMasterGroups.Select((group) => group.AsGroupData()).ToList();
        }

        public override IList<GroupDataProperty> GetGroupSupportedProperties()
        {
            // Name is the only group field declared, so importers should expect nothing else
            // filled on GroupData.
            return new List<GroupDataProperty>()
            {
                GroupDataProperty.Name,
            };
        }


        public override IList<PersonData> GetPersons()
        {
            // Persons come from the parser's PRMasterUsersUnique collection, one PersonData per
            // entry.
            return _parser.PRMasterUsersUnique.Select((user) => user.AsPersonData()).ToList();
        }

        public override IList<PersonDataProperty> GetPersonSupportedProperties()
        {
            // The photo is declared in three forms: an id, a file, and the file as binary data.
            return new List<PersonDataProperty>()
            {
                PersonDataProperty.Code,
                PersonDataProperty.PhotoId,
                PersonDataProperty.PhotoAsFile,
                PersonDataProperty.PhotoAsFileAsBinaryData,
                PersonDataProperty.FirstName,
                PersonDataProperty.MiddleName,
                PersonDataProperty.LastName
            };
        }


        public override IList<CredentialData> GetCredentials()
        {
            // One CredentialData per parser credential, again in a fresh list on every call.
            return _parser.PRMasterCredentials.Select((credential) => credential.AsCredentialData()).ToList();
        }

        public override IList<CredentialDataProperty> GetCredentialSupportedProperties()
        {
            return new List<CredentialDataProperty>()
            {
                CredentialDataProperty.Code,
                CredentialDataProperty.IsDisabled,
                CredentialDataProperty.ExpiryDate,
                CredentialDataProperty.ActivationDate,
                CredentialDataProperty.FacilityCode,
                CredentialDataProperty.UserName,
            };
        }
    }
}
