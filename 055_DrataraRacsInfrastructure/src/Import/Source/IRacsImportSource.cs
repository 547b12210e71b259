using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Import.Source {
	
	/// <summary>
	/// Adds group, person and credential retrieval to the general import source, each with its
	/// supported properties and parsing errors.
	/// </summary>
	public interface IRacsImportSource : IImportSource {

		bool UseDirectoryServiceAttributes();

		IList<DirectoryServiceAttribute> GetDirectoryServiceAttributes();

		IList<GroupData> GetGroups();

		IList<GroupDataProperty> GetGroupSupportedProperties();

		bool UseDirectoryServiceGuidToCheckExistingGroups();

		ParsingErrors GetGroupsParsingErrors();

		IList<PersonData> GetPersons();

		IList<PersonDataProperty> GetPersonSupportedProperties();

		bool UseDirectoryServiceGuidToCheckExistingPersons();

		/// <summary>
		/// Lets a source decide whether importing a person who already exists may change that
		/// person's group.
		/// </summary>
		bool CanUpdateGroupForExistingPersons();

		ParsingErrors GetPersonsParsingErrors();

		IList<CredentialData> GetCredentials();

		IList<CredentialDataProperty> GetCredentialSupportedProperties();

		bool UseCredentialTemplateValuesForUnsupportedProperties();

		ParsingErrors GetCredentialsParsingErrors();
	}
}
